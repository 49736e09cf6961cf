using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FitnessManager;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace FitnessManager.Tests
{
    // Starts MainWindow as Program does, behind the licence and trial checks: an Application.Idle
    // handler finds the open licence dialog, sets registered (or demo) on its parent window and
    // closes it, and answers the message boxes and listings that the window opens.
    static class Gui
    {
        public static readonly List<string> Shown = new List<string>();
        public static DialogResult Answer;
        public static Action<FrmLicence> AtLicence;
        public static Action<Form> AtOtherDialog;
        static readonly HashSet<Form> handled = new HashSet<Form>();
        static bool answering;

        static Gui()
        {
            Application.Idle += OnIdle;
        }

        static void OnIdle(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                // The licence dialog is seen already during its Load, where Close does not end
                // it: it is answered again until it has ended.
                if (form is FrmLicence licence)
                {
                    handled.Add(licence);
                    if (answering)
                        continue;
                    answering = true;
                    AtLicence(licence);
                    answering = false;
                }
                else if (!form.Visible || form is MainWindow || !handled.Add(form))
                    continue;
                else if (form is FrmListing)
                {
                    Shown.Add(Get<TextBox>(form, "TXTBListing").Text);
                    form.Close();
                }
                else if (form.GetType().Name == "MessageBoxForm")
                {
                    Shown.Add(Get<string>(form, "msgbox_text"));
                    form.DialogResult = Answer;
                }
                else
                    AtOtherDialog(form);
            }
        }

        public static void Register(FrmLicence licence)
        {
            Get<MainWindow>(licence, "frmParent").registered = true;
            licence.Close();
        }

        // ShowDialog leaves its dialogs undisposed, and their finalizers, run when the tests end,
        // would lay out the licence dialog that owns a message box after its fonts are gone.
        // Each test disposes them: the message boxes before the licence dialog that owns them.
        public static void DisposeDialogs()
        {
            foreach (Form form in handled.OrderBy(form => form is FrmLicence).ToArray())
                form.Dispose();
            handled.Clear();
        }

        // A fresh start has no database, no licence file and no photos.
        public static void Reset(Action<FrmLicence> atLicence = null)
        {
            File.Delete(Path.Combine(Application.StartupPath, "FitMgr.mdb"));
            if (Directory.Exists("data"))
                Directory.Delete("data", true);
            Shown.Clear();
            Answer = DialogResult.Yes;
            AtLicence = atLicence ?? Register;
        }

        public static MainWindow Start(Action<FrmLicence> atLicence = null)
        {
            Reset(atLicence);
            return Show();
        }

        public static MainWindow Show()
        {
            MainWindow window = new MainWindow();
            window.Show();
            return window;
        }

        public static T Get<T>(object owner, string name)
        {
            return (T)Field(owner.GetType(), name).GetValue(owner);
        }

        static FieldInfo Field(Type type, string name)
        {
            return type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance) ?? Field(type.BaseType, name);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Instance)
                .Single(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(owner, args);
        }

        public static void Click(object owner, string name)
        {
            object item = Get<object>(owner, name);
            if (item is ToolStripItem tool)
                tool.PerformClick();
            else
                ((Button)item).PerformClick();
        }

        public static TextBox[] Texts(MainWindow w) => Get<TextBox[]>(w, "MTBDetails");
        public static DateTimePicker[] Dates(MainWindow w) => Get<DateTimePicker[]>(w, "DTPDetails");
        public static NumericUpDown Number(MainWindow w) => Get<NumericUpDown[]>(w, "MNumDetails")[1];
        public static CheckBox Active(MainWindow w) => Get<CheckBox[]>(w, "MCKBDetails")[12];
        public static DataGridView List(MainWindow w) => Get<DataGridView>(w, "DGVListMembers");

        // "Nouveau" on the members toolbar, the fields typed in, then the form's "Nouveau" button.
        public static void AddMember(MainWindow w, string name, bool active, DateTime entered, DateTime paidUntil, decimal? number = null)
        {
            Click(w, "TSBNewMember");
            Number(w).Value = number ?? Number(w).Value;
            Texts(w)[2].Text = name;
            Dates(w)[3].Value = entered;
            Dates(w)[10].Value = paidUntil;
            Active(w).Checked = active;
            Click(w, "BTSaveMember");
        }

        // A click on the member's row in the list.
        public static void Open(MainWindow w, string name)
        {
            CellClick(List(w), List(w).Rows.Cast<DataGridViewRow>().First(r => Equals(r.Cells["Nom_membre"].Value, name)).Index);
        }

        public static void CellClick(DataGridView grid, int row)
        {
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(1, row) });
        }

        // The handlers that the grid's CellClick event holds: Mono keeps them under CellClickEvent.
        public static int CellClickHandlers(DataGridView grid)
        {
            EventHandlerList events = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(grid);
            return events[typeof(DataGridView).GetField("CellClickEvent", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)].GetInvocationList().Length;
        }

        public static string[] Names(MainWindow w)
        {
            return List(w).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["Nom_membre"].Value.ToString()).ToArray();
        }
    }
}
