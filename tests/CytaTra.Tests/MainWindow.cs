/*
 * Wraps a shown BaseClass for the tests. It reaches private controls and fields by reflection,
 * clicks buttons with PerformClick, and keeps the text of each message box in Dialogs in the order
 * the boxes were shown. The Windows Forms timer ticks inside the modal loop of MessageBox.Show, so
 * it can close the box that would otherwise block the click. Dispose closes the port so the next
 * window can open it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CytaTra.ChildForm;
using CytaTra.UsualClass;

namespace CytaTra.Tests
{
    /// <summary>
    /// The main window as Program creates it, shown, with the dialogs that it raises closed by a
    /// Windows Forms timer on the test's thread and their texts kept.
    /// </summary>
    sealed class MainWindow : IDisposable
    {
        public readonly BaseClass Form;
        public readonly List<string> Dialogs = new List<string>();
        private readonly Timer m_Timer = new Timer { Interval = 50 };

        public MainWindow()
        {
            // The designer sets tbAddr to "1" before it hooks TextChanged, so no event fires.
            // Without this line the static address would keep a previous test's value.
            MainFrm.addressByte = "1";
            Form = new BaseClass();
            m_Timer.Tick += CloseDialogs;
            m_Timer.Start();
            Form.Show();
            Application.DoEvents();
        }

        public OrigFrm Orig { get { return Get<OrigFrm>(Form, "m_OrigFrm"); } }

        public T Control<T>(string name) { return Get<T>(Form, name); }

        public T OrigControl<T>(string name) { return Get<T>(Orig, name); }

        public string[] Messages { get { return Control<ListBox>("lbMess").Items.Cast<string>().ToArray(); } }

        public void Click(string name) { Control<Button>(name).PerformClick(); }

        public void ClickOrig(string name) { OrigControl<Button>(name).PerformClick(); }

        public void SetOrig(string name, string text) { OrigControl<TextBox>(name).Text = text; }

        public void Open(string port = null)
        {
            // When no name is given, the port comes from the BOARD_PORT environment variable.
            Control<ComboBox>("cboPort").Text = port ?? Environment.GetEnvironmentVariable("BOARD_PORT");
            Click("btnOpen");
        }

        public DataGridViewRow[] Groups
        {
            get { return OrigControl<DataGridView>("dataGridView").Rows.Cast<DataGridViewRow>().ToArray(); }
        }

        private static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        private void CloseDialogs(object sender, EventArgs e)
        {
            // The list is copied first, because closing a form changes OpenForms.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                // Dialogs are found by their runtime class name and a private field, so this
                // depends on the Windows Forms implementation in use.
                if (form.GetType().Name != "MessageBoxForm")
                    continue;
                Dialogs.Add(Get<string>(form, "msgbox_text"));
                form.Close();
            }
        }

        public void Dispose()
        {
            m_Timer.Dispose();
            // The port is closed through the same button, so both the flag and the static port are
            // reset for the next test.
            if (Orig.m_bHaveSerialPort)
                Click("btnOpen");
            Form.Dispose();
        }
    }
}
