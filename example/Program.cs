/*
 * Example: prints each operation of IAuthenticationService with its faults, then the XML of a
 * password-reset mail request for NAME [new].
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.Description;
using System.Xml;
using Jalbeno.WCF.AuthenticationService.Contracts.DataContracts;
using Jalbeno.WCF.AuthenticationService.Contracts.ServiceContracts;

namespace Jalbeno.WCF.AuthenticationService.Contracts.Example
{
    /// <summary>
    /// Describes the IAuthenticationService contract and shows what a request looks like on the
    /// wire. It reads the contract as WCF does and writes one line per operation with its fault
    /// detail types. Then it serializes a password-reset mail request, built from the arguments, as
    /// indented XML to standard output.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // With no NAME there is no request to build, so it prints the usage line and exits
            // with 1.
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: Example NAME [new]");
                return 1;
            }
            foreach (var operation in ContractDescription.GetContract(typeof(IAuthenticationService)).Operations)
            {
                Console.WriteLine(operation.Name + " " + string.Join(", ", operation.Faults.Select(fault => fault.DetailType.Name)));
            }
            var request = new GeneratePasswordResetCodeAndSendMailRequest { UserName = args[0], UserIsNew = args.Length > 1 && args[1] == "new" };
            var writer = XmlWriter.Create(Console.Out, new XmlWriterSettings { Indent = true });
            new DataContractSerializer(request.GetType()).WriteObject(writer, request);
            // Flush pushes the buffered XML to the console before the trailing newline is written.
            writer.Flush();
            Console.WriteLine();
            return 0;
        }
    }
}
