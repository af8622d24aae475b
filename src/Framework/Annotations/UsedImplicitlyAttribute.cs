/*
 * Marks a type that is used with no visible caller, such as a contract that WCF reaches by
 * reflection, and which of its parts are so used.
 */
using System;

namespace Jalbeno.Framework.Annotations
{
    [AttributeUsage(AttributeTargets.All)]
    public sealed class UsedImplicitlyAttribute : Attribute
    {
        public UsedImplicitlyAttribute(ImplicitUseTargetFlags targetFlags)
        {
            TargetFlags = targetFlags;
        }

        public ImplicitUseTargetFlags TargetFlags { get; }
    }
}
