/*
 * Lists, adds, renames and deletes rows of the SQLite table grupe in a single form. The
 * constructor styles the grid and calls dataShow, which binds every row to dgTable; clicking a row
 * stores its value in selectDG, which the double-click, update and delete handlers then use as the
 * grupe id. The grid is docked to fill the upper panel and covers the name box and its buttons.
 * Hiding the grid switches to edit mode, and btn_odustani_Click shows it again and reloads the
 * rows.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Devart.Data.SQLite;

namespace galdaria
{
    public partial class frm_grupe : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// Helper whose getDBParam is called once in the constructor before any query; its toInt
        /// converts the clicked cell value.
        /// </summary>
        myClass myVar = new myClass();
        /// <summary>
        /// Id of the last clicked row, with 0 meaning no row; every handler that touches the
        /// database checks or uses it.
        /// </summary>
        int selectDG = 0;
        public frm_grupe()
        {
            InitializeComponent();
            // Runs before dataShow below, so it precedes the first query that reads
            // myClass.connStr.
            myVar.getDBParam();



            dgTable.BorderStyle = BorderStyle.None;
            dgTable.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(230, 242, 245);
            dgTable.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            dgTable.DefaultCellStyle.SelectionBackColor = Color.FromArgb(102, 165, 173);
            dgTable.DefaultCellStyle.SelectionForeColor = Color.FromArgb(14, 21, 29);
            dgTable.BackgroundColor = Color.White;
            dgTable.EnableHeadersVisualStyles = false;
            dgTable.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dgTable.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(7, 87, 91);
            dgTable.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            // Overrides the designer's fixed location and size so the grid covers the whole upper
            // panel, hiding the name box and buttons until the grid itself is hidden.
            dgTable.Dock = DockStyle.Fill;
            dgTable.RowTemplate.Height = 36;
            dgTable.CellClick += dgTable_CellClick;
            dgTable.CellDoubleClick += dgTable_CellDoubleClick;
            // Fills the grid once at construction; later reloads come from btn_odustani_Click, the
            // insert and update handlers, and the delete handler.
            dataShow();
        }
        /// <summary>
        /// Reloads all groups sorted by name and rebinds the grid to a new DataSet each time it is
        /// called.
        /// </summary>
        private void dataShow()
        {
            using (SQLiteConnection myConnection = new SQLiteConnection(myClass.connStr))
            {
                try
                {
                    String cmdText = " Select * from grupe order by naziv";
                    SQLiteCommand myCommand = new SQLiteCommand(cmdText, myConnection);
                    SQLiteDataAdapter dataAdapter = new SQLiteDataAdapter(myCommand);

                    DataSet myDataSet = new DataSet();

                    // The table name "tmpRacun" must match the lookup on the binding line below.
                    dataAdapter.Fill(myDataSet, "tmpRacun");

                    // Only the two designer columns show: the hidden id column (bound to "id") and
                    // the name column (bound to "naziv"), so extra table columns stay out of view.
                    dgTable.AutoGenerateColumns = false;
                    dgTable.MultiSelect = false;
                    dgTable.DataSource = myDataSet.Tables["tmpRacun"];


                }
                catch (Exception ex)
                {
                    // If the query fails, the message is shown and the grid keeps whatever source
                    // it was bound to before.
                    MessageBox.Show(ex.Message);
                }
                myConnection.Close();
            }
        }


        /// <summary>
        /// Runs for every cell as it is painted and sets the row font each time.
        /// </summary>
        private void dgTable_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            dgTable.Rows[e.RowIndex].DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 12, FontStyle.Regular);
            dgTable.RowTemplate.Height = 36;
        }
        private void dgTable_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // With a single full-row selection, the first selected cell is read. If there is
                // no selection or the conversion throws, selectDG falls back to 0, which the other
                // handlers treat as no selection.
                selectDG = myVar.toInt(dgTable.SelectedCells[0].Value.ToString());
            }
            catch
            {
                selectDG = 0;
            }

        }

        private void dgTable_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // When no valid row is stored (0), a double-click does nothing.
                if (selectDG > 0)
                {
                    using (SQLiteConnection myConnection = new SQLiteConnection(myClass.connStr))
                    {
                        myConnection.Open();
                        SQLiteCommand myCommand = new SQLiteCommand("SELECT * FROM grupe where id = " + selectDG.ToString(), myConnection);
                        SQLiteDataReader reader = null;
                        reader = myCommand.ExecuteReader();
                        reader.Read();
                        naziv_programa.Text = reader["naziv"].ToString();
                        reader.Close();
                        myConnection.Close();
                    }
                    // The insert and update buttons sit at the same spot, so only one may be
                    // visible. Showing btn_izmena routes the save to the update handler for the
                    // row in selectDG.
                    btn_upisi_novi.Visible = false;
                    btn_izmena.Visible = true;
                    dgTable.Visible = false;
                }
            }
            catch (Exception greska)
            {
                MessageBox.Show(greska.ToString());
            }
        }

        /// <summary>
        /// Enters new-entry mode: the grid is hidden to reveal the empty name box, and only the
        /// insert button is shown.
        /// </summary>
        private void btn_novi_Click(object sender, EventArgs e)
        {
            dgTable.Visible = false;
            btn_upisi_novi.Visible = true;
            btn_izmena.Visible = false;
            btn_novi.Visible = true;
            naziv_programa.Text = "";
            naziv_programa.Focus();
        }
        /// <summary>
        /// Returns to list mode and reloads the rows. Button visibility is left as it is, because
        /// the grid covers those buttons again.
        /// </summary>
        private void btn_odustani_Click(object sender, EventArgs e)
        {
            dgTable.Visible = true;
            dataShow();
        }


        private void btn_upisi_novi_Click(object sender, EventArgs e)
        {
            using (SQLiteConnection myConnection = new SQLiteConnection(myClass.connStr))
            {
                string naziv_glavno = naziv_programa.Text.Trim();
                // A name that is empty after trimming makes the click a no-op with no message, and
                // the connection is never opened.
                if (naziv_glavno.Length > 0)
                {

                    if (System.Windows.Forms.MessageBox.Show("Dozvoljavate upis?", "Materijalno", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        myConnection.Open();
                        String str = "insert into grupe (naziv) values ( :naziv)";

                        SQLiteCommand myCommand = new SQLiteCommand(str, myConnection);
                        myCommand.Parameters.Add(new SQLiteParameter("naziv", naziv_glavno));
                        SQLiteDataReader reader = null;
                        reader = myCommand.ExecuteReader();
                        reader.Close();
                        myConnection.Close();
                        // Returns to the list. That call reloads the rows, and dataShow below
                        // loads them a second time.
                        btn_odustani_Click(null, null);
                        dataShow();
                    }

                }
            }
        }

        private void btn_zatvori_Click(object sender, EventArgs e)
        {
            // Disposing the form closes it.
            this.Dispose();
        }

        private void btn_izmena_Click(object sender, EventArgs e)
        {
            using (SQLiteConnection myConnection = new SQLiteConnection(myClass.connStr))
            {
                string naziv_glavno = naziv_programa.Text.Trim();
                if (naziv_glavno.Length > 0)
                {
                    if (System.Windows.Forms.MessageBox.Show("Dozvoljavate upis?", "Materijalno", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        myConnection.Open();
                        // Only the name is a parameter. The id is the selectDG value stored by the
                        // last row click.
                        String str = string.Format("Update grupe set naziv = :naziv where id = {0}", selectDG);

                        SQLiteCommand myCommand = new SQLiteCommand(str, myConnection);
                        myCommand.Parameters.Add(new SQLiteParameter("naziv", naziv_glavno));
                        SQLiteDataReader reader = null;
                        reader = myCommand.ExecuteReader();
                        reader.Close();
                        myConnection.Close();
                        btn_odustani_Click(null, null);
                        dataShow();
                    }

                }
            }
        }

        private void btn_obrisi_Click(object sender, EventArgs e)
        {
            if (selectDG > 0)
            {
                // Counts the subgroup rows that point at the selected group.
                String cmdText = string.Format("select count(id) as id from pod_grupe where id_grupe = {0}", selectDG);
                using (SQLiteConnection myConnection = new SQLiteConnection(myClass.connStr))
                {
                    myConnection.Open();
                    SQLiteCommand myCommand = new SQLiteCommand(cmdText, myConnection);
                    SQLiteDataReader reader = myCommand.ExecuteReader();
                    reader.Read();
                    try
                    {
                        // The delete goes ahead only when no subgroup row points at this group.
                        // Any exception in this block is shown, and nothing is deleted.
                        if (reader.GetDouble(0) == 0)
                        {
                            // The reader is closed before the delete runs, because the delete uses
                            // the same open connection.
                            reader.Close();
                            if (System.Windows.Forms.MessageBox.Show("Dozvoljavate brisanje?", "Materijalno", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                            {
                                cmdText = string.Format("Delete from grupe where id = {0}", selectDG);
                                myCommand = new SQLiteCommand(cmdText, myConnection);
                                reader = myCommand.ExecuteReader();
                                reader.Close();
                                // Reloads the grid after the delete. selectDG keeps the deleted id
                                // until the next row click.
                                dataShow();
                            }
                        }
                        else
                        {
                            MessageBox.Show("Poste podgrupe vezane za ovu grupu. Brisanje je otkazano.", "Materijalno", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }

        }

    }
}
