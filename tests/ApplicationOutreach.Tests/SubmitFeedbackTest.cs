/*
 * Checks one feedback round trip over HTTP: it hosts the stub server on a free loopback port,
 * captures console output, sends a Feedback through the client, then compares the line the server
 * printed.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using DalleNor.ApplicationOutreach.Server;
using DalleNor.ApplicationOutreachFramework;
using Xunit;

namespace DalleNor.ApplicationOutreach.Tests
{
    public class SubmitFeedbackTest
    {
        [Fact]
        public void SubmitFeedbackReachesTheServer()
        {
            // Port 0 makes the OS choose an unused port, which is read and then released so the
            // service host can bind it.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            string address = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/ApplicationOutreach";
            listener.Stop();
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            // Redirected before the host starts so the line SubmitFeedback writes lands in output.
            Console.SetOut(output);
            ServiceHost host = ApplicationOutreachServer.Start(address);
            try
            {
                ApplicationOutreachServerClient client = ApplicationOutreachServerClient.CreateClient(address);
                client.SubmitFeedback(new Feedback { Application = "Tests", Type = FeedbackType.BugReport, Rating = 4, Name = "Ada", Email = "ada@example.org", Message = "It works", Addresses = new[] { "127.0.0.1", "::1" } });
                client.Close();
            }
            finally
            {
                host.Close();
                Console.SetOut(console);
            }
            // Addresses are joined with single spaces, and Trim drops WriteLine's trailing
            // newline.
            Assert.Equal("Feedback from Tests: type=BugReport, rating=4, name=Ada, email=ada@example.org, addresses=127.0.0.1 ::1, message=It works", output.ToString().Trim());
        }
    }
}
