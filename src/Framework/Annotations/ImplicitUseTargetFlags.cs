/*
 * Says which parts of a type that UsedImplicitly marks are used without a visible caller: the type
 * itself, its members, or both.
 */
using System;

namespace Jalbeno.Framework.Annotations
{
    [Flags]
    public enum ImplicitUseTargetFlags
    {
        Itself = 1,
        Members = 2,
        WithMembers = Itself | Members
    }
}
