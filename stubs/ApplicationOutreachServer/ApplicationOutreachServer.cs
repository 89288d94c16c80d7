// Stand-in for the Application Outreach server, which can't be had here: it hosts the library's
// IApplicationOutreachServer with System.ServiceModel (BasicHttpBinding) and prints one line for
// each feedback that it receives. It runs until its process is ended.
using System;
using System.ServiceModel;
using System.Threading;
using DalleNor.ApplicationOutreachFramework;

namespace DalleNor.ApplicationOutreach.Server
{
    public class ApplicationOutreachServer : IApplicationOutreachServer
    {
        public void SubmitFeedback(FeedbackBase feedback)
        {
            Console.WriteLine("{0} from {1}: type={2}, rating={3}, name={4}, email={5}, addresses={6}, message={7}",
                feedback.GetType().Name, feedback.Application, feedback.Type, feedback.Rating, feedback.Name,
                feedback.Email, string.Join(" ", feedback.Addresses ?? new string[0]), feedback.Message);
        }

        public static ServiceHost Start(string address)
        {
            ServiceHost host = new ServiceHost(typeof(ApplicationOutreachServer));
            host.AddServiceEndpoint(typeof(IApplicationOutreachServer), new BasicHttpBinding(), address);
            host.Open();
            return host;
        }

        static void Main(string[] args)
        {
            Start(args.Length > 0 ? args[0] : "http://localhost:3228/ApplicationOutreach");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
