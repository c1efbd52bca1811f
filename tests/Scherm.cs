using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Edneeis.Controls;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AlviVex.Tests
{
    /// <summary>
    /// Runs each test on the one UI thread, in a message loop as the program runs its screens, and
    /// answers the dialogs the screens open.
    /// </summary>
    public static class Scherm
    {
        private static readonly BlockingCollection<Action> werk = new BlockingCollection<Action>();
        private static Exception fout;

        /// <summary>
        /// Mono's WinForms posts async continuations to the first thread that made a control, so
        /// every test runs its screens on this one thread.
        /// </summary>
        static Scherm()
        {
            var draad = new Thread(() =>
            {
                foreach (Action actie in werk.GetConsumingEnumerable())
                    actie();
            });
            draad.IsBackground = true;
            draad.SetApartmentState(ApartmentState.STA);
            draad.Start();
        }

        public static void OpUiDraad(Action actie)
        {
            fout = null;
            var klaar = new ManualResetEventSlim();
            werk.Add(() =>
            {
                try { actie(); }
                catch (Exception e) { fout = fout ?? e; }
                klaar.Set();
            });
            if (!klaar.Wait(60000))
                throw new TimeoutException("De test hangt");
            if (fout != null)
                throw new Exception("Fout in de test", fout);
        }

        public static void Draai(Func<Task> test)
        {
            OpUiDraad(() =>
            {
                var context = new ApplicationContext();
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                SynchronizationContext.Current.Post(async _ =>
                {
                    try { await test(); }
                    catch (Exception e) { fout = fout ?? e; }
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        f.Dispose();
                    context.ExitThread();
                }, null);
                Application.Run(context);
            });
        }

        public static async Task Wacht(Func<bool> voorwaarde, string wat)
        {
            for (int i = 0; i < 400 && !voorwaarde(); i++)
                await Task.Delay(50);
            if (!voorwaarde())
                throw new TimeoutException("Wacht op " + wat);
        }

        /// <summary>
        /// Waits for a modal dialog, closes it with the given answer and returns its text.
        /// </summary>
        public static async Task<string> Beantwoord(DialogResult antwoord)
        {
            Form dialoog = null;
            await Wacht(() => (dialoog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible)) != null, "een dialoog");
            // Mono's message box draws its text itself and keeps it in msgbox_text.
            object boodschap = dialoog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(dialoog);
            string tekst = string.Join(" ", new[] { dialoog.Text, (string)boodschap }.Concat(dialoog.Controls.Cast<Control>().Select(c => c.Text)));
            dialoog.DialogResult = antwoord;
            await Wacht(() => !dialoog.Visible, "het sluiten van de dialoog");
            return tekst;
        }

        /// <summary>
        /// Clicks the button and returns the text of the message box it shows, answered with OK.
        /// </summary>
        public static async Task<string> KlikMetMelding(Form scherm, string knop)
        {
            Task<string> melding = Beantwoord(DialogResult.OK);
            Zoek<Button>(scherm, knop).PerformClick();
            return await melding;
        }

        /// <summary>
        /// The combo that Formulieren.MaakMcb put on the screen under this name, once it is there.
        /// </summary>
        public static MultiColumnComboBox Combo(Form scherm, string naam)
        {
            return scherm.Controls[naam] as MultiColumnComboBox;
        }

        public static T Zoek<T>(Control ouder, string naam) where T : Control
        {
            return (T)ouder.Controls.Find(naam, true).Single();
        }
    }
}
