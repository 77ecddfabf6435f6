/*
 * Lets tests drive code that opens modal dialogs. Answer polls on a 50 ms timer and hands each new
 * visible modal form to the next answer. It records the first failure, then closes every remaining
 * modal form so that the blocked call returns and the failure is rethrown. Message and Button find
 * controls by the names frmMessageBox gives them; tests run one at a time, so their open forms
 * never mix.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Valnotix.NewClient.Tests
{
    /// <summary>
    /// Answers the modal dialogs that a call opens, each new one with the next answer in turn.
    /// </summary>
    internal static class Dialogs
    {
        public static int Answer(Action call, params Action<Form>[] answers)
        {
            List<Form> seen = new List<Form>();
            Exception failure = null;
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    // After a failed answer, every dialog still open is closed so that the call returns.
                    Form open = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && (failure != null || !seen.Contains(f)));
                    if (open == null)
                        return;
                    // More dialogs than answers is itself a failure.
                    if (failure == null && seen.Count == answers.Length)
                        failure = new InvalidOperationException("Unexpected dialog: " + open.Text);
                    if (failure != null)
                    {
                        open.Close();
                        return;
                    }
                    Action<Form> answer = answers[seen.Count];
                    seen.Add(open);
                    // Queued instead of run inside the tick, with any exception stored rather than
                    // thrown into the message loop.
                    open.BeginInvoke((Action)(() =>
                    {
                        try { answer(open); }
                        catch (Exception ex) { failure = ex; }
                    }));
                };
                timer.Start();
                call();
            }
            if (failure != null)
                throw failure;
            // The number of dialogs that were handed an answer.
            return seen.Count;
        }

        public static string Message(Form box)
        {
            return box.Controls.Find("lblMessage", true).Single().Text;
        }

        public static Button Button(Form box, DialogResult result)
        {
            return box.Controls.Find("pnlButtons", true).Single().Controls.Cast<Button>().Single(b => b.DialogResult == result);
        }
    }
}
