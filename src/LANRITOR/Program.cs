/*
 * Runs the service's jobs. Each job is a named function that calls one facade and returns a
 * one-line text result. Run looks up a name and turns any exception into a result line, so one
 * failing job does not stop the rest of a pass. Main either runs the jobs named on the command
 * line once, or keeps running every job, in the dictionary's enumeration order, with a configured
 * pause between passes. The credentials and the REST base URL are read from the app settings each
 * time a job uses them.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Threading;
using LANRITOR.BusinessLayer.Facade;
using LANRITOR.DataLayer.DataObjects;

namespace LANRITOR
{
    /// <summary>
    /// The service's start. With job names as arguments it runs each job once; with none it runs
    /// every job in turn, sleeps for intervalSeconds and repeats.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Read afresh on every access, so a changed or missing setting shows up as the current
        /// value or null. It is passed to the facades as it is.
        /// </summary>
        static string User { get { return ConfigurationManager.AppSettings["userID"]; } }
        static string Password { get { return ConfigurationManager.AppSettings["password"]; } }
        static string RestUrl { get { return ConfigurationManager.AppSettings["FWRestBaseUrl"]; } }

        /// <summary>
        /// Keys are matched with the default case-sensitive comparer. In the lookup jobs, a null
        /// list counts as -1 and is reported as "failed", and the &amp;&amp; skips the insert in
        /// that case. The "as ICollection" in returnreasons gives null, and so "failed", for a
        /// result that is not a collection. Each manifest job starts from the time
        /// getLastwebserviceCall returns for its call name and ends at DateTime.Now. The events job
        /// builds two PODFacade instances, one to fetch the events and one to send them.
        /// </summary>
        public static readonly Dictionary<string, Func<string>> Jobs = new Dictionary<string, Func<string>>
        {
            { "routes", () => { string error; var list = new Lookup().getRoutes(User, Password, "ALL", out error); return Report(list == null ? -1 : list.Count, list != null && new Lookup().insertRoute(list), error); } },
            { "servicetypes", () => { string error; var list = new Lookup().getServiceTypes(User, Password, "ALL", out error); return Report(list == null ? -1 : list.Count, list != null && new Lookup().insertServiceType(list), error); } },
            { "vehicles", () => { string error; var list = new Lookup().getVehicles(User, Password, "ALL", out error); return Report(list == null ? -1 : list.Count, list != null && new Lookup().insertVehicle(list), error); } },
            { "vehicletypes", () => { string error; var list = new Lookup().getVehicleTypes(User, Password, "ALL", out error); return Report(list == null ? -1 : list.Count, list != null && new Lookup().insertVehicleType(list), error); } },
            { "returnreasons", () => { string error; var list = new Lookup().getReturnReasons(User, Password, "ALL", out error) as System.Collections.ICollection; return Report(list == null ? -1 : list.Count, false, error); } },
            // Manifests (ManifestFacade)
            { "deliverymanifests", () => { string error; var facade = new ManifestFacade(); string result = facade.getManifest(User, Password, facade.getLastwebserviceCall("DelManifest"), DateTime.Now, out error, ""); return "returned \"" + result + "\"" + Error(error); } },
            { "missingdeliverymanifests", () => { string error; var facade = new ManifestFacade(); string result = facade.getMissingDelManifest(User, Password, facade.getLastwebserviceCall("DelManifest"), DateTime.Now, out error); return "returned \"" + result + "\"" + Error(error); } },
            { "collectionmanifests", () => { string error; var facade = new ManifestFacade(); string result = facade.getCollManifest(User, Password, facade.getLastwebserviceCall("CollManifest"), DateTime.Now, out error, ""); return "returned \"" + result + "\"" + Error(error); } },
            { "missingcollectionmanifests", () => { string error; var facade = new ManifestFacade(); string result = facade.getMissingCollManifest(User, Password, facade.getLastwebserviceCall("CollManifest"), DateTime.Now, out error); return "returned \"" + result + "\"" + Error(error); } },
            { "holdclosedcollmanifests", () => { string error; var facade = new ManifestFacade(); string result = facade.updateClosedCollManifest(User, Password, facade.getLastwebserviceCall("HoldCollManifest"), DateTime.Now, out error); return "returned \"" + result + "\"" + Error(error); } },
            { "holdclosedelmanifests", () => { string error; var facade = new ManifestFacade(); string result = facade.updateClosedDelManifest(User, Password, facade.getLastwebserviceCall("HoldDelManifest"), DateTime.Now, out error); return "returned \"" + result + "\"" + Error(error); } },
            // Debriefs (DebriefFacade, FWLDebriefFacade)
            { "collectiondebrief", () => { string error; new DebriefFacade().insertCollectionManifest(User, Password, out error); return "done" + Error(error); } },
            { "adhoccollectiondebrief", () => { string error; new DebriefFacade().insertAddhocCollectionManifest(User, Password, out error); return "done" + Error(error); } },
            { "adhoccollmanifest", () => { string error; new DebriefFacade().CreateAdhocCollManifest(User, Password, out error); return "done" + Error(error); } },
            { "adhoccollections", () => { string error; new DebriefFacade().createAdhocColl(User, Password, out error); return "done" + Error(error); } },
            { "deliverydebrief", () => { string error; new DebriefFacade().insertDeliveryManifest(User, Password, out error); return "done" + Error(error); } },
            { "editwaybill", () => { string error; new DebriefFacade().EditWaybill(RestUrl, User, Password, out error); return "done" + Error(error); } },
            { "eotevents", () => { string error; new DebriefFacade().EOTDebriefMobileEvent(RestUrl, User, Password, out error); return "done" + Error(error); } },
            { "sotevents", () => { string error; new DebriefFacade().SOTDebriefMobileEvent(RestUrl, User, Password, out error); return "done" + Error(error); } },
            { "fwldeliverydebrief", () => { new FWLDebriefFacade().FWLDeliveryDebrief(); return "done"; } },
            // PODs and events (PODFacade)
            { "podidentitynumbers", () => { string error; new PODFacade().updatePODIdentityNumbers(User, Password, out error); return "done" + Error(error); } },
            { "pods", () => { string error; bool sent = new PODFacade().savePOD(User, Password, "POD", out error); return (sent ? "done" : "failed") + Error(error); } },
            { "podspending", () => { string error; bool sent = new PODFacade().savePODPending(User, Password, out error); return (sent ? "done" : "failed") + Error(error); } },
            { "events", () => { string errorList, error; var events = new PODFacade().getEvents(); new PODFacade().SendEvents(events, User, Password, out errorList, out error); return events.Count + " events sent" + (string.IsNullOrEmpty(errorList) ? "" : ", refused: " + errorList) + Error(error); } },
            // eDocs (eDocsFacade)
            { "edocsv6", () => Endorsements(() => new eDocsFacade().createeDocsEndorementsforEdocsV6()) },
            { "edocspod", () => Endorsements(() => new eDocsFacade().createeDocsEndorementsPODWithSignature()) },
            { "edocs", () => Endorsements(() => new eDocsFacade().createeDocsEndorements()) },
            { "edocsimages", () => { new eDocsFacade().CreateDocumentImageEndorsements(); return "done"; } },
        };

        static string Report(int count, bool stored, string error)
        {
            // For example, count 12 with stored true and no error gives "12 fetched, stored",
            // while count -1 with error "x" gives "failed, error: x".
            return (count < 0 ? "failed" : count + " fetched") + (stored ? ", stored" : "") + Error(error);
        }

        static string Error(string error)
        {
            // A null or empty error adds nothing; anything else is appended after a comma so it
            // fits on the same result line.
            return string.IsNullOrEmpty(error) ? "" : ", error: " + error;
        }

        /// <summary>Runs an eDocs job and tells how many endorsements were pending and how many it marked.</summary>
        static string Endorsements(Action run)
        {
            // The marked figure is the drop in the number of unsent rows: 10 before and 7 after
            // gives "10 pending, 3 marked". Rows added by others while the job runs lower the
            // figure, and it can go below zero.
            int pending = new eDocsDao().geteDocsEndrosements().Count;
            run();
            return pending + " pending, " + (pending - new eDocsDao().geteDocsEndrosements().Count) + " marked";
        }

        public static string Run(string job)
        {
            Func<string> run;
            // An unknown name is answered with the list of valid names rather than an exception,
            // so a mistyped argument shows up in the output.
            if (!Jobs.TryGetValue(job, out run)) return "unknown job; jobs are " + string.Join(", ", Jobs.Keys);
            try
            {
                return run();
            }
            catch (Exception ex)
            {
                // Only the message is kept, without the stack trace, and the caller goes on to the
                // next job.
                return "failed: " + ex.Message;
            }
        }

        public static int Main(string[] args)
        {
            // Makes relative paths resolve against the program's own folder even when it is
            // started from another directory.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // Command-line arguments are used as job names directly; with none, every key in Jobs
            // is run.
            IEnumerable<string> jobs = args.Length > 0 ? args : (IEnumerable<string>)Jobs.Keys;
            while (true)
            {
                foreach (string job in jobs)
                    Console.WriteLine(job + ": " + Run(job));
                // With arguments the program makes a single pass and exits with 0; without them it
                // never returns.
                if (args.Length > 0) return 0;
                Thread.Sleep(TimeSpan.FromSeconds(Convert.ToDouble(ConfigurationManager.AppSettings["intervalSeconds"])));
            }
        }
    }
}
