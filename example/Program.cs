// The start: does the host's part, handing a publish or a project change to the receivers.
using System;
using Microsoft.Office.Project.Server.Events;
using Microsoft.Office.Project.Server.Library;
using RALDEVEX.OnPublishingValidation;

namespace Example
{
    public static class Program
    {
        /// <summary>
        /// Returns 0 after either handled command and 2 for any other argument count or first word.
        /// Exceptions thrown by the receivers are not caught here, so they end the process.
        /// </summary>
        public static int Main(string[] args)
        {
            if (args.Length == 3 && args[0] == "publishing")
            {
                PSContextInfo contextInfo = new PSContextInfo { UserName = args[2] };
                // The second argument is a fresh Guid on each run. The verdict is read from Cancel
                // and CancelReason of the event that the receiver returns.
                ProjectPrePublishEventArgs e = new PublishingEvents().OnPublishingRemote(contextInfo, Guid.NewGuid(), new ProjectPrePublishEventArgs { ProjectName = args[1] });
                Console.WriteLine("Cancel: " + e.Cancel);
                Console.WriteLine("CancelReason: " + e.CancelReason);
                return 0;
            }
            if (args.Length == 2 && args[0] == "changed")
            {
                // new Guid throws a FormatException when args[1] is not a GUID, and the receiver
                // never runs.
                new OnProjectPublished().OnProjectChangedRemote(new PSContextInfo(), Guid.NewGuid(), new ReportingPostProjectChangedEventArgs { ProjectGuid = new Guid(args[1]) });
                Console.WriteLine("Project change handled for " + args[1]);
                return 0;
            }
            Console.Error.WriteLine("usage: Example.exe publishing <projectName> <userName>");
            Console.Error.WriteLine("       Example.exe changed <projectGuid>");
            return 2;
        }
    }
}
