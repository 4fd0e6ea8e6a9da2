/*
 * Turns each PATH=STATE argument into an UploadParam with a StatusModel, prints every property
 * change on both, drives it through the run state, two ratio updates and the chosen end state,
 * then prints a summary line; arguments with an unknown or missing state are reported and skipped.
 */
using MCore.ExcuteStatus;
using MCore.Model;
using System;
using System.ComponentModel;

namespace MCore.Example
{
    /// <summary>
    /// Runs each PATH=STATE argument as an upload item through the run state and then the named end state.
    /// </summary>
    class Program
    {
        /// <summary>
        /// Names are matched exactly and case-sensitively; any other name, including an empty one,
        /// gives null, and Main then skips the argument.
        /// </summary>
        static IExcuteStatus ParseState(string name)
        {
            switch (name)
            {
                case "Wait": return new WaitStatus();
                case "Run": return new RunStatus();
                case "Complete": return new CompleteStatus();
                case "Fail": return new FailStatus();
                case "Cancel": return new CancelStatus();
                case "Canceling": return new CancelingStatus();
                default: return null;
            }
        }

        static int Main(string[] args)
        {
            // Exits with 1 only when there are no arguments; a run whose arguments are all skipped
            // still returns 0.
            if (args.Length == 0)
            {
                Console.WriteLine("usage: dotnet run --project example -- PATH=STATE ... (STATE: Wait, Run, Complete, Fail, Cancel or Canceling)");
                return 1;
            }
            foreach (string arg in args)
            {
                // Splitting at the last '=' lets paths contain '=': "a=b=Fail" gives path "a=b"
                // and state "Fail", while an argument with no '=' gets an empty state.
                int at = arg.LastIndexOf('=');
                string path = at < 0 ? arg : arg.Substring(0, at);
                string name = at < 0 ? "" : arg.Substring(at + 1);
                IExcuteStatus endStatus = ParseState(name);
                if (endStatus == null)
                {
                    Console.WriteLine("{0}: unknown state '{1}', skipped", path, name);
                    continue;
                }

                // Looks up the property named in the event on the sender by reflection, so this
                // one handler prints changes from both the item and its StatusModel.
                PropertyChangedEventHandler print = (sender, e) =>
                    Console.WriteLine("{0}: {1} = {2}", path, e.PropertyName, sender.GetType().GetProperty(e.PropertyName).GetValue(sender));
                UploadParam item = new UploadParam();
                // Attached before the assignments below so that the FilePath and Status sets are
                // printed too; the status handler can only be attached once Status is assigned.
                item.PropertyChanged += print;
                item.FilePath = path;
                item.Status = new StatusModel();
                item.Status.PropertyChanged += print;

                item.Status.SetExcuteStatus(new RunStatus());
                item.Status.Begin();
                item.UploadRatio = 0.5;
                item.UploadRatio = 1;
                item.Status.SetExcuteStatus(endStatus);
                item.Status.Begin();
                item.Status.Cancel();

                Console.WriteLine("{0} {1}: UploadRatio={2} IsComplate={3} IsCancel={4} IsSucess={5}",
                    item.Status.Id, item.FilePath, item.UploadRatio, item.Status.IsComplate, item.Status.IsCancel, item.Status.IsSucess);
            }
            return 0;
        }
    }
}
