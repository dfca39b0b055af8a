using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace BriefScan.Tests
{
    /// <summary>
    /// Drives the real forms as a user would. While an action runs, a timer answers each form and
    /// message box that it opens: a message box is recorded and closed with Reply, and any other
    /// form is recorded by name and handed to the next of the given answers (or closed).
    /// </summary>
    static class Ui
    {
        public static readonly List<string> Shown = new List<string>();
        public static DialogResult Reply = DialogResult.OK;
        static readonly Queue<Action<Form>> Answers = new Queue<Action<Form>>();
        static readonly HashSet<Form> Seen = new HashSet<Form>();
        static Exception Failed;
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static void Run(Action act, params Action<Form>[] answers)
        {
            Shown.Clear();
            Answers.Clear();
            foreach (Action<Form> answer in answers) Answers.Enqueue(answer);
            Seen.UnionWith(Application.OpenForms.Cast<Form>());
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += Answer;
                timer.Start();
                try { act(); }
                finally { Reply = DialogResult.OK; }
            }
            if (Failed != null) { Exception e = Failed; Failed = null; throw e; }
        }

        static void Answer(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Visible || !Seen.Add(form)) continue;
                object text = form.GetType().GetField("msgbox_text", Any)?.GetValue(form);
                Shown.Add((string)text ?? form.Name);
                if (text != null) form.DialogResult = Reply;
                else
                {
                    // Posted, so that it runs after the form's Load and the timer is free to
                    // answer what the answer opens.
                    Action<Form> answer = Answers.Count > 0 ? Answers.Dequeue() : f => f.Close();
                    form.BeginInvoke((Action)(() =>
                    {
                        try { answer(form); }
                        catch (Exception ex) { Failed = Failed ?? ex; form.Close(); }
                    }));
                }
            }
        }

        /// <summary>A control or other private field of a form.</summary>
        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, Any).GetValue(form);
        }

        /// <summary>Calls a private or protected method, as the control itself would on input.</summary>
        public static object Call(object target, string method, params object[] args)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(method, Any | BindingFlags.DeclaredOnly, null, args.Select(a => a.GetType()).ToArray(), null);
                if (m != null) return m.Invoke(target, args);
            }
            throw new MissingMethodException(target.GetType().Name, method);
        }

        public static void Click(object form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        /// <summary>Types a line into a text box and presses Return.</summary>
        public static void Type(object form, string box, string text)
        {
            TextBox t = Get<TextBox>(form, box);
            t.Text = text;
            Call(t, "OnKeyDown", new KeyEventArgs(Keys.Return));
        }

        public static void Pick(object form, string grid, int row)
        {
            Call(Get<DataGridView>(form, grid), "OnCellClick", new DataGridViewCellEventArgs(0, row));
        }

        /// <summary>Opens the main form and chooses the account in its grid.</summary>
        public static frmMaster Master(int accountID)
        {
            frmMaster master = new frmMaster();
            master.Show();
            Choose(master, accountID);
            return master;
        }

        public static void Choose(frmMaster master, int accountID)
        {
            int row = Row(master, "dgvCustomers", "AccountID", accountID);
            if (row >= 0) Pick(master, "dgvCustomers", row);
        }

        /// <summary>The index of the grid row whose column holds the value, else -1.</summary>
        public static int Row(object form, string grid, string column, object value)
        {
            foreach (DataGridViewRow row in Get<DataGridView>(form, grid).Rows)
                if (row.Cells[column].Value.Equals(value)) return row.Index;
            return -1;
        }

        /// <summary>Answers Enter SKU with a SKU or UPC and OK.</summary>
        public static Action<Form> EnterSKU(string code)
        {
            return dialog =>
            {
                Get<TextBox>(dialog, "txtSKU").Text = code;
                Click(dialog, "btnOK");
            };
        }

        /// <summary>Order, inventory and par of each order-guide line, by ItemID.</summary>
        public static string[] Counts(int accountID)
        {
            return Lines(accountID).Select(l => l["ORDERS"] + " " + l["INVENTORY"] + " " + l["PARVALUE"]).ToArray();
        }

        /// <summary>The account's order-guide lines as qAllItems reads them.</summary>
        public static DataRow[] Lines(int accountID)
        {
            zaldeLio.ClientDatabase db = frmMaster.cb_main;
            return db.GetGenericTable(db.q.qAllItems(accountID, "1")).Select("", "ItemID");
        }
    }
}
