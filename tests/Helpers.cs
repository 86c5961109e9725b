/*
 * Test helpers shared by the form and myClass tests. Db.Reset calls getDBParam and then empties
 * the database that myClass.connStr points to; Db runs SQL with values bound to @p0, @p1 and so
 * on. Ui opens forms and works them through their private fields and protected grid methods by
 * reflection. Parallel runs are switched off for the assembly, because every test empties and
 * refills the one database and Press looks for message boxes among all of the application's open
 * forms.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace galdaria.Tests
{
    /// <summary>The database that myClass.getDBParam names, emptied for each test; values go in as parameters.</summary>
    static class Db
    {
        /// <summary>
        /// Rows opens connections with myClass.connStr, which this refreshes through getDBParam, so
        /// each test calls Reset first; tables are emptied, not dropped.
        /// </summary>
        public static void Reset()
        {
            // Mono gives the runner's test domain its base directory without the closing '/' that .NET Framework
            // adds, and getDBParam appends "db\base.db" to it.
            var setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(AppDomain.CurrentDomain);
            // The '/' is added only when it is missing, so calling Reset again does not double it.
            if (!setup.ApplicationBase.EndsWith("/"))
                setup.ApplicationBase += "/";
            new myClass().getDBParam();
            // Rows returns the whole list and closes its connection before the deletes run, each
            // delete on a connection of its own.
            foreach (object[] table in Rows("select name from sqlite_master where type = 'table'"))
                Exec("delete from " + table[0]);
        }

        public static void Exec(string sql, params object[] values)
        {
            // The rows that come back are dropped, so Exec also serves inserts and deletes that
            // return none.
            Rows(sql, values);
        }

        /// <summary>Each row of the query as its values joined by ':'.</summary>
        public static string[] Lines(string sql)
        {
            // Invariant culture prints 2.6 with a dot whatever the machine's culture; a NULL
            // column gives an empty field.
            return Rows(sql).Select(r => string.Join(":", r.Select(v => Convert.ToString(v, CultureInfo.InvariantCulture)))).ToArray();
        }

        public static List<object[]> Rows(string sql, params object[] values)
        {
            using (var conn = new SqliteConnection(myClass.connStr))
            {
                conn.Open();
                var command = new SqliteCommand(sql, conn);
                // Value i is bound to the name p followed by i, matching @pi in the SQL, so one
                // value can be used several times, as @p2 is in the recalculation test.
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("p" + i, values[i]);
                var rows = new List<object[]>();
                using (var reader = command.ExecuteReader())
                    while (reader.Read())
                    {
                        var row = new object[reader.FieldCount];
                        reader.GetValues(row);
                        rows.Add(row);
                    }
                return rows;
            }
        }
    }

    /// <summary>Drives a form as a user would: its own buttons, grid and message boxes.</summary>
    static class Ui
    {
        public static Form Open(Type form)
        {
            // Show followed by DoEvents lets the form's Load handlers run, so the grid is filled
            // before the test looks at it.
            var opened = (Form)Activator.CreateInstance(form);
            opened.Show();
            Application.DoEvents();
            return opened;
        }

        public static T Get<T>(Form form, string field)
        {
            // Controls are found by the form's private field names, the ones the designer
            // generates; a missing name gives null from GetField.
            return (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Presses a button of the form, then in each message box that opens the next of the given answers.</summary>
        public static void Press(Form form, string button, params string[] answers)
        {
            var left = new Queue<string>(answers);
            var seen = new HashSet<Form>();
            string unexpected = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Message boxes are recognised by the type name MessageBoxForm; seen keeps a
                    // box that is still closing from being answered twice.
                    if (box.GetType().Name != "MessageBoxForm" || !seen.Add(box))
                        continue;
                    var answer = box.Controls.OfType<Button>().FirstOrDefault(b => left.Count > 0 && b.Text == left.Peek());
                    // No button matches the next answer, or none is left: the box is cancelled so
                    // that the click can return, and its buttons are kept for the failure message.
                    if (answer == null)
                    {
                        unexpected = string.Join("/", box.Controls.OfType<Button>().Select(b => b.Text));
                        box.DialogResult = DialogResult.Cancel;
                        continue;
                    }
                    left.Dequeue();
                    answer.PerformClick();
                }
            };
            timer.Start();
            try
            {
                Get<Button>(form, button).PerformClick();
            }
            finally
            {
                // Disposing in finally stops the timer even when the click throws, so it never
                // ticks into the next test.
                timer.Dispose();
            }
            Assert.Null(unexpected);
            // Leftover answers mean fewer message boxes opened than expected.
            Assert.Empty(left);
        }

        public static void Type(Form form, string text)
        {
            // Every form names its edit box naziv_programa.
            Get<TextBox>(form, "naziv_programa").Text = text;
        }

        /// <summary>Clicks a row of the grid, and double-clicks it when asked.</summary>
        public static void SelectRow(Form form, int row, bool doubleClick = false)
        {
            var grid = Get<DataGridView>(form, "dgTable");
            // Setting CurrentCell does not raise CellClick, so the grid's protected OnCellClick,
            // and OnCellDoubleClick when asked, are invoked by reflection with the same row and
            // column 1.
            grid.CurrentCell = grid.Rows[row].Cells[1];
            Raise(grid, "OnCellClick", new DataGridViewCellEventArgs(1, row));
            if (doubleClick)
                Raise(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(1, row));
        }

        static void Raise(DataGridView grid, string method, DataGridViewCellEventArgs args)
        {
            typeof(DataGridView).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { args });
        }

        public static string[] Column(Form form, string dataPropertyName)
        {
            var grid = Get<DataGridView>(form, "dgTable");
            var column = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == dataPropertyName);
            // The values come top to bottom as displayed, so a check on them also checks the
            // grid's sort order.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column.Index].Value.ToString()).ToArray();
        }
    }
}
