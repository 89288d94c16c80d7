/*
 * Collects user feedback in a window and sends it to a remote service on a background thread. The
 * constructor fills the type list from the enum names and wires the rating radio buttons, which
 * record a 1 to 5 score in one shared Feedback object. Submit refuses while the rating is 0, then
 * copies the text fields, type and local addresses into that object and starts a thread that sends
 * it, and the window closes without waiting.
 */
using System;
using System.Configuration;
using System.Windows.Controls;
using System.Windows;
using DalleNor.ApplicationOutreachFramework;
using System.Threading;

namespace DalleNor.ApplicationOutreach.Client
{
    /// <summary>
    /// Interaction logic for FeedbackWindow.xaml
    /// </summary>
    public partial class FeedbackWindow : Window
    {
        /// <summary>
        /// Shared by the UI handlers and the sending thread, and Rating stays 0 until a rating
        /// button is checked.
        /// </summary>
        Feedback userFeedback = new Feedback();

        public FeedbackWindow()
        {
            this.InitializeComponent();
            userFeedback.Application = "Test";
            this.comboFeedbackType.ItemsSource = Enum.GetNames(typeof(FeedbackType));
            this.rating1.Checked += new RoutedEventHandler(this.rating_Checked);
            this.rating2.Checked += new RoutedEventHandler(this.rating_Checked);
            this.rating3.Checked += new RoutedEventHandler(this.rating_Checked);
            this.rating4.Checked += new RoutedEventHandler(this.rating_Checked);
            this.rating5.Checked += new RoutedEventHandler(this.rating_Checked);
            this.btnSubmit.Click += new RoutedEventHandler(this.btnSubmit_Click);
            this.btnCancel.Click += new RoutedEventHandler(this.btnCancel_Click);
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void btnSubmit_Click(object sender, RoutedEventArgs e)
        {
            // 0 is the int default, so this holds only while no rating button has been checked.
            if (userFeedback.Rating == 0)
            {
                System.Windows.Forms.MessageBox.Show("You must choose a rating before submitting...");
            }
            else
            {
                userFeedback.Email = this.txtEmail.Text;
                userFeedback.Message = this.txtMessage.Text;
                userFeedback.Name = this.txtName.Text;
                // With nothing selected the collection's current item is used instead, and the
                // chosen name string is parsed back into FeedbackType.
                userFeedback.Type = (FeedbackType)Enum.Parse(typeof(FeedbackType), (this.comboFeedbackType.SelectedItem ?? this.comboFeedbackType.Items.CurrentItem).ToString());
                userFeedback.Addresses = IPHelper.GetLocalIPAddresses();
                Thread thread = new Thread(new ThreadStart(this.SubmitFeedback));
                // The send runs off the UI thread, so the thank-you message and Close follow
                // without waiting for it to finish.
                thread.Start();
                System.Windows.Forms.MessageBox.Show("Thank you for your feedback!");
                this.Close();
            }
        }

        private void SubmitFeedback()
        {
            // Any failure to build the client, reach the endpoint or send is caught and discarded,
            // so the user sees no error.
            try
            {
                // The configured address is used when the app setting exists, otherwise the
                // built-in default.
                ApplicationOutreachServerClient client = ApplicationOutreachServerClient.CreateClient(ConfigurationManager.AppSettings["ApplicationOutreachAddress"] ?? "http://feedback-server.example:3228/ApplicationOutreach");
                client.SubmitFeedback(userFeedback);
                client.Close();
            }
            catch
            {
            }
        }

        private void rating_Checked(object sender, RoutedEventArgs e)
        {
            RadioButton button = (RadioButton)e.Source;
            string name = button.Name;
            // Maps rating1 to rating5 onto scores 1 to 5, so rating2 passes the first test, fails
            // the second and falls through to set 2, while any other name leaves Rating unchanged.
            if (name != null)
            {
                if (!(name == "rating1"))
                {
                    if (!(name == "rating2"))
                    {
                        if (name == "rating3")
                        {
                            userFeedback.Rating = 3;
                            return;
                        }
                        if (name == "rating4")
                        {
                            userFeedback.Rating = 4;
                            return;
                        }
                        if (name == "rating5")
                        {
                            userFeedback.Rating = 5;
                        }
                        return;
                    }
                }
                else
                {
                    userFeedback.Rating = 1;
                    return;
                }
                userFeedback.Rating = 2;
            }
        }

        /// <summary>
        /// this() runs first, so its placeholder application name is replaced here.
        /// </summary>
        public FeedbackWindow(string applicationName) : this()
        {
            userFeedback.Application = applicationName;
        }
    }
}
