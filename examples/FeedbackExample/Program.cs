/*
 * Runs a WPF application whose main window is a FeedbackWindow built with the string
 * FeedbackExample.
 */
using System;
using System.Windows;
using DalleNor.ApplicationOutreach.Client;

namespace DalleNor.ApplicationOutreach.Example
{
    class Program
    {
        [STAThread]
        static void Main()
        {
            new Application().Run(new FeedbackWindow("FeedbackExample"));
        }
    }
}
