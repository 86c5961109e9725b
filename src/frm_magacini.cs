/*
 * Shows the rows of the SQLite table mag in a grid and lets the user add, rename or delete them by
 * name. The constructor loads database parameters, styles the grid, wires its click handlers and
 * fills it through dataShow. A single click stores the clicked row's id in selectDG. A double
 * click then uses that id to load the name into the text box and hide the grid for editing. Insert
 * and update both ask for confirmation, run their command, then return to the grid through
 * btn_odustani_Click. Delete first checks three other tables for rows that reference the id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace galdaria
{
    public class frm_magacini : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// Helper instance whose getDBParam runs in the constructor before any query and whose
        /// toInt parses the clicked cell; the connection string itself is read from the static
        /// myClass.connStr.
        /// </summary>
        myClass myVar = new myClass();
        /// <summary>
        /// Id of the last clicked row, shared by the double-click, update and delete handlers; 0
        /// means no usable selection, and each of those handlers does nothing while it is 0.
        /// </summary>
        int selectDG = 0;

        public frm_magacini()
        {
            InitializeComponent();
            // Runs before dataShow at the end of the constructor, so the database parameters are
            // in place before the first query opens a connection.
            myVar.getDBParam();
            dgTable.BorderStyle = BorderStyle.None;
            dgTable.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(230, 242, 245);
            dgTable.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            // These colors replace the selection colors that InitializeComponent set on the grid's
            // DefaultCellStyle.
            dgTable.DefaultCellStyle.SelectionBackColor = Color.FromArgb(102, 165, 173);
            dgTable.DefaultCellStyle.SelectionForeColor = Color.FromArgb(14, 21, 29);
            dgTable.BackgroundColor = System.Drawing.Color.White;
            dgTable.EnableHeadersVisualStyles = false;
            dgTable.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dgTable.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(7, 87, 91);
            dgTable.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            // Fill docking overrides the designer's location and size, so the grid covers the text
            // box and the top buttons until it is hidden.
            dgTable.Dock = DockStyle.Fill;
            dgTable.RowTemplate.Height = 36;
            dgTable.CellClick += new DataGridViewCellEventHandler(dgTable_CellClick);
            dgTable.CellDoubleClick += new DataGridViewCellEventHandler(dgTable_CellDoubleClick);
            // Called last so the styling and handlers are already attached when the rows arrive.
            dataShow();
        }

        #region Podaci:
        private void dataShow()
        {
            using (Devart.Data.SQLite.SQLiteConnection con = new Devart.Data.SQLite.SQLiteConnection(myClass.connStr))
            {
                try
                {
                    // With AutoGenerateColumns off, only the two designer columns are shown: the
                    // hidden one bound to id and the visible one bound to naziv. Any other columns
                    // the query returns stay in the DataTable unseen.
                    string sqlStr = " Select * from  mag order by naziv";
                    var cmd = new Devart.Data.SQLite.SQLiteCommand(sqlStr, con);
                    var da = new Devart.Data.SQLite.SQLiteDataAdapter(cmd);
                    DataSet dataset = new DataSet();
                    da.Fill(dataset, "tmpRacun");
                    dgTable.AutoGenerateColumns = false;
                    dgTable.MultiSelect = false;
                    dgTable.DataSource = dataset.Tables["tmpRacun"];
                }
                catch (Exception ex)
                {
                    // On failure the message is shown and the grid keeps whatever data source it
                    // had before.
                    MessageBox.Show(ex.Message);
                }
                con.Close();
            }
        }
        /// <summary>
        /// Fires for every cell as it is painted, so the row font and template height are reapplied
        /// on each repaint rather than once.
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
                // Any failure, such as an empty selection or a null cell value, falls into the
                // catch and resets selectDG to 0, which disables editing and deleting.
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
                // Reads only the first matching row; if the id no longer exists, reading naziv
                // throws and the full exception text is shown.
                if (selectDG > 0)
                {
                    using (Devart.Data.SQLite.SQLiteConnection con =
                   new Devart.Data.SQLite.SQLiteConnection(myClass.connStr))
                    {
                        con.Open();
                        Devart.Data.SQLite.SQLiteCommand cmd = new Devart.Data.SQLite.SQLiteCommand(
                           $"SELECT * FROM mag where id = {selectDG}", con);
                        Devart.Data.SQLite.SQLiteDataReader reader = null;
                        reader = cmd.ExecuteReader();
                        reader.Read();
                        naziv_programa.Text = reader["naziv"].ToString();
                        reader.Close();
                        con.Close();
                    }
                    // btn_upisi_novi and btn_izmena sit at the same position, so whichever is
                    // visible decides whether the Upiši button inserts a new row or updates the
                    // selected one.
                    btn_upisi_novi.Visible = false;
                    btn_izmena.Visible = true;
                    dgTable.Visible = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        #endregion

        #region Komande:
        /// <summary>
        /// Enters insert mode: the grid is hidden, the insert button replaces the update button,
        /// and the name box is cleared and focused.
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
        /// Shared way back to the list, also called with null arguments after insert and update; it
        /// shows the grid and reloads it but leaves the button visibility unchanged.
        /// </summary>
        private void btn_odustani_Click(object sender, EventArgs e)
        {
            dgTable.Visible = true;
            dataShow();
        }

        private void btn_upisi_novi_Click(object sender, EventArgs e)
        {
            using (Devart.Data.SQLite.SQLiteConnection con =
                  new Devart.Data.SQLite.SQLiteConnection(myClass.connStr))
            {
                string naziv = naziv_programa.Text.Trim();
                // A name that is empty after trimming is ignored without any message.
                if (naziv.Length > 0)
                {
                    if (MessageBox.Show("Dozvoljavate upis?", "Materijalno",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        con.Open();

                        // The name is bound as the :naziv parameter; the command returns no rows,
                        // so the reader is closed straight away.
                        var sqlCom = "insert into mag (naziv) values ( :naziv)";
                        Devart.Data.SQLite.SQLiteCommand cmd = new Devart.Data.SQLite.SQLiteCommand(sqlCom, con);
                        cmd.Parameters.AddWithValue("naziv", naziv);
                        Devart.Data.SQLite.SQLiteDataReader reader = null;
                        reader = cmd.ExecuteReader();
                        reader.Close();
                        con.Close();
                        btn_odustani_Click(null, null);
                        dataShow();
                    }
                }

            }
        }

        private void btn_zatvori_Click(object sender, EventArgs e)
        {
            // Disposing the form closes it.
            Dispose();
        }

        private void btn_izmena_Click(object sender, EventArgs e)
        {
            using (Devart.Data.SQLite.SQLiteConnection con =
                 new Devart.Data.SQLite.SQLiteConnection(myClass.connStr))
            {
                string naziv = naziv_programa.Text.Trim();
                if (naziv.Length > 0)
                {
                    if (MessageBox.Show("Dozvoljavate upis?", "Materijalno",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        con.Open();
                        // Only the name is parameterized; the row is picked by the selectDG value
                        // placed into the SQL text, i.e. the id loaded by the last double click.
                        var sqlCom = string.Format("Update  mag set naziv = :naziv where id = {0}",
                               selectDG);
                        Devart.Data.SQLite.SQLiteCommand cmd = new Devart.Data.SQLite.SQLiteCommand(sqlCom, con);
                        cmd.Parameters.AddWithValue("naziv", naziv);
                        Devart.Data.SQLite.SQLiteDataReader reader = null;
                        reader = cmd.ExecuteReader();
                        reader.Close();
                        con.Close();
                        btn_odustani_Click(null, null);
                        dataShow();
                    }
                }

            }
        }

        /// <summary>
        /// Deletion is allowed only when prijemnica, rn and izlaz all have zero rows with id_mag
        /// equal to selectDG. For example, counts of 0 and then 3 stop at rn with the information
        /// message, and izlaz is never queried.
        /// </summary>
        private void btn_obrisi_Click(object sender, EventArgs e)
        {
            if (selectDG > 0)
            {
                string sqlCom = $"select count(id) as id from prijemnica where id_mag = {selectDG}";
                using (Devart.Data.SQLite.SQLiteConnection con = new Devart.Data.SQLite.SQLiteConnection(myClass.connStr))
                {
                    con.Open();
                    Devart.Data.SQLite.SQLiteCommand cmd = new Devart.Data.SQLite.SQLiteCommand(sqlCom, con);
                    Devart.Data.SQLite.SQLiteDataReader reader = cmd.ExecuteReader();
                    reader.Read();

                    try
                    {
                        if (reader.GetDouble(0) == 0) //tabela prijemnica
                        {
                            // Each reader is closed before the next command runs on the same open
                            // connection.
                            reader.Close();
                            sqlCom = $"select count(id) as id from rn where id_mag = {selectDG}";
                            cmd = new Devart.Data.SQLite.SQLiteCommand(sqlCom, con);
                            reader = cmd.ExecuteReader();
                            reader.Read();
                            if (reader.GetDouble(0) == 0) //tabela rn
                            {
                                reader.Close();
                                sqlCom = $"select count(id) as id from izlaz where id_mag = {selectDG}";
                                cmd = new Devart.Data.SQLite.SQLiteCommand(sqlCom, con);
                                reader = cmd.ExecuteReader();
                                reader.Read();
                                if (reader.GetDouble(0) == 0) //tabela izlaz
                                {
                                    reader.Close();
                                    if (MessageBox.Show("Dozvoljavate brisanje?", "Materijalno",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        // The delete runs only after the user confirms, and the
                                        // grid is then reloaded; selectDG keeps the deleted id.
                                        sqlCom = $"Delete from mag where id = {selectDG}";
                                        cmd = new Devart.Data.SQLite.SQLiteCommand(sqlCom, con);
                                        reader = cmd.ExecuteReader();
                                        reader.Close();
                                        dataShow();
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("Poste članovi koji su vezani za ovo zanimanje. Brisanje je otkazano.",
                                    "Materijalno", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                            else
                            {
                                MessageBox.Show("Poste članovi koji su vezani za ovo zanimanje. Brisanje je otkazano.",
                                "Materijalno", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }

                        else
                        {
                            MessageBox.Show("Poste članovi koji su vezani za ovo zanimanje. Brisanje je otkazano.",
                            "Materijalno", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }                      
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }

            }
        }

        #endregion

        #region Dizajn:
        /// <summary>
        /// The components container owns myPalette1, so disposing it also disposes the palette.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The top panel of the split container holds the grid, the name box and
        /// the insert, update and cancel buttons. The bottom panel holds the new, delete and close
        /// buttons in a three-column table.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle AlternatingRowsDefaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle DefaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle Column1DefaultCellStyle = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_magacini));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgTable = new System.Windows.Forms.DataGridView();
            this.idRacun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.barCodeRacun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.naziv_programa = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_odustani = new XanderUI.XUIButton();
            this.btn_upisi_novi = new XanderUI.XUIButton();
            this.btn_izmena = new XanderUI.XUIButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btn_novi = new XanderUI.XUIButton();
            this.btn_obrisi = new XanderUI.XUIButton();
            this.btn_zatvori = new XanderUI.XUIButton();
            this.myPalette1 = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgTable)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dgTable);
            this.splitContainer1.Panel1.Controls.Add(this.naziv_programa);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.btn_odustani);
            this.splitContainer1.Panel1.Controls.Add(this.btn_upisi_novi);
            this.splitContainer1.Panel1.Controls.Add(this.btn_izmena);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tableLayoutPanel1);
            this.splitContainer1.Size = new System.Drawing.Size(531, 327);
            this.splitContainer1.SplitterDistance = 276;
            this.splitContainer1.TabIndex = 0;
            // 
            // dgTable
            // 
            this.dgTable.AllowUserToAddRows = false;
            this.dgTable.AllowUserToDeleteRows = false;
            this.dgTable.AllowUserToOrderColumns = true;
            AlternatingRowsDefaultCellStyle.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.dgTable.AlternatingRowsDefaultCellStyle = AlternatingRowsDefaultCellStyle;
            this.dgTable.ColumnHeadersHeight = 38;
            this.dgTable.Columns.AddRange(new DataGridViewColumn[] {
            this.idRacun,
            this.barCodeRacun});
            DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DefaultCellStyle.BackColor = SystemColors.Window;
            DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            DefaultCellStyle.ForeColor = Color.Black;
            DefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            DefaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            DefaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.dgTable.DefaultCellStyle = DefaultCellStyle;
            this.dgTable.Location = new System.Drawing.Point(34, 197);
            this.dgTable.Name = "dgTable";
            this.dgTable.ReadOnly = true;
            this.dgTable.RowHeadersVisible = false;
            this.dgTable.RowHeadersWidth = 51;
            this.dgTable.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgTable.Size = new System.Drawing.Size(438, 57);
            this.dgTable.TabIndex = 69;
            this.dgTable.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgTable_CellFormatting);
            // 
            // idRacun
            // 
            this.idRacun.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.idRacun.DataPropertyName = "id";
            this.idRacun.FillWeight = 25F;
            this.idRacun.HeaderText = "id";
            this.idRacun.Name = "idRacun";
            this.idRacun.ReadOnly = true;
            this.idRacun.Visible = false;
            // 
            // barCodeRacun
            // 
            this.barCodeRacun.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.barCodeRacun.DataPropertyName = "naziv";
            Column1DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Column1DefaultCellStyle.Padding = new Padding(0, 3, 0, 3);
            this.barCodeRacun.DefaultCellStyle = Column1DefaultCellStyle;
            this.barCodeRacun.FillWeight = 50F;
            this.barCodeRacun.HeaderText = "Naziv magacina";
            this.barCodeRacun.Name = "barCodeRacun";
            this.barCodeRacun.ReadOnly = true;
            // 
            // naziv_programa
            // 
            this.naziv_programa.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.naziv_programa.Location = new System.Drawing.Point(180, 32);
            this.naziv_programa.Name = "naziv_programa";
            this.naziv_programa.Size = new System.Drawing.Size(281, 26);
            this.naziv_programa.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(58, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 18);
            this.label1.TabIndex = 102;
            this.label1.Text = "Naziv magacina";
            // 
            // btn_odustani
            // 
            this.btn_odustani.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btn_odustani.BackgroundColor = Color.White;
            this.btn_odustani.ButtonImage = ((Image)(resources.GetObject("btn_odustani.ButtonImage")));
            this.btn_odustani.ButtonStyle = XanderUI.XUIButton.Style.Image_Text;
            this.btn_odustani.ButtonText = "Odustani";
            this.btn_odustani.ClickBackColor = Color.FromArgb(195, 195, 195);
            this.btn_odustani.ClickTextColor = Color.DodgerBlue;
            this.btn_odustani.CornerRadius = 5;
            this.btn_odustani.Font = new Font("Microsoft Sans Serif", 14F);
            this.btn_odustani.Horizontal_Alignment = StringAlignment.Center;
            this.btn_odustani.HoverBackgroundColor = Color.FromArgb(225, 225, 225);
            this.btn_odustani.HoverTextColor = Color.DodgerBlue;
            this.btn_odustani.ImagePosition = XanderUI.XUIButton.imgPosition.Left;
            this.btn_odustani.Location = new System.Drawing.Point(382, 149);
            this.btn_odustani.Name = "btn_odustani";
            this.btn_odustani.Size = new System.Drawing.Size(90, 34);
            this.btn_odustani.TabIndex = 3;
            this.btn_odustani.TextColor = Color.Black;
            this.btn_odustani.Vertical_Alignment = StringAlignment.Center;
            this.btn_odustani.Click += new System.EventHandler(this.btn_odustani_Click);
            // 
            // btn_upisi_novi
            // 
            this.btn_upisi_novi.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btn_upisi_novi.BackgroundColor = Color.White;
            this.btn_upisi_novi.ButtonImage = ((Image)(resources.GetObject("btn_upisi_novi.ButtonImage")));
            this.btn_upisi_novi.ButtonStyle = XanderUI.XUIButton.Style.Image_Text;
            this.btn_upisi_novi.ButtonText = "Upiši";
            this.btn_upisi_novi.ClickBackColor = Color.FromArgb(195, 195, 195);
            this.btn_upisi_novi.ClickTextColor = Color.DodgerBlue;
            this.btn_upisi_novi.CornerRadius = 5;
            this.btn_upisi_novi.Font = new Font("Microsoft Sans Serif", 14F);
            this.btn_upisi_novi.Horizontal_Alignment = StringAlignment.Center;
            this.btn_upisi_novi.HoverBackgroundColor = Color.FromArgb(225, 225, 225);
            this.btn_upisi_novi.HoverTextColor = Color.DodgerBlue;
            this.btn_upisi_novi.ImagePosition = XanderUI.XUIButton.imgPosition.Left;
            this.btn_upisi_novi.Location = new System.Drawing.Point(54, 149);
            this.btn_upisi_novi.Name = "btn_upisi_novi";
            this.btn_upisi_novi.Size = new System.Drawing.Size(90, 34);
            this.btn_upisi_novi.TabIndex = 1;
            this.btn_upisi_novi.TextColor = Color.Black;
            this.btn_upisi_novi.Vertical_Alignment = StringAlignment.Center;
            this.btn_upisi_novi.Click += new System.EventHandler(this.btn_upisi_novi_Click);
            // 
            // btn_izmena
            // 
            this.btn_izmena.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btn_izmena.BackgroundColor = Color.White;
            this.btn_izmena.ButtonImage = ((Image)(resources.GetObject("btn_izmena.ButtonImage")));
            this.btn_izmena.ButtonStyle = XanderUI.XUIButton.Style.Image_Text;
            this.btn_izmena.ButtonText = "Upiši";
            this.btn_izmena.ClickBackColor = Color.FromArgb(195, 195, 195);
            this.btn_izmena.ClickTextColor = Color.DodgerBlue;
            this.btn_izmena.CornerRadius = 5;
            this.btn_izmena.Font = new Font("Microsoft Sans Serif", 14F);
            this.btn_izmena.Horizontal_Alignment = StringAlignment.Center;
            this.btn_izmena.HoverBackgroundColor = Color.FromArgb(225, 225, 225);
            this.btn_izmena.HoverTextColor = Color.DodgerBlue;
            this.btn_izmena.ImagePosition = XanderUI.XUIButton.imgPosition.Left;
            this.btn_izmena.Location = new System.Drawing.Point(54, 149);
            this.btn_izmena.Name = "btn_izmena";
            this.btn_izmena.Size = new System.Drawing.Size(90, 34);
            this.btn_izmena.TabIndex = 2;
            this.btn_izmena.TextColor = Color.Black;
            this.btn_izmena.Vertical_Alignment = StringAlignment.Center;
            this.btn_izmena.Click += new System.EventHandler(this.btn_izmena_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tableLayoutPanel1.Controls.Add(this.btn_novi, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btn_obrisi, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btn_zatvori, 2, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(531, 47);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // btn_novi
            // 
            this.btn_novi.BackgroundColor = Color.White;
            this.btn_novi.ButtonImage = ((Image)(resources.GetObject("btn_novi.ButtonImage")));
            this.btn_novi.ButtonStyle = XanderUI.XUIButton.Style.Image_Text;
            this.btn_novi.ButtonText = "Novi";
            this.btn_novi.ClickBackColor = Color.FromArgb(195, 195, 195);
            this.btn_novi.ClickTextColor = Color.DodgerBlue;
            this.btn_novi.CornerRadius = 5;
            this.btn_novi.Font = new Font("Microsoft Sans Serif", 14F);
            this.btn_novi.Horizontal_Alignment = StringAlignment.Center;
            this.btn_novi.HoverBackgroundColor = Color.FromArgb(225, 225, 225);
            this.btn_novi.HoverTextColor = Color.DodgerBlue;
            this.btn_novi.ImagePosition = XanderUI.XUIButton.imgPosition.Left;
            this.btn_novi.Location = new System.Drawing.Point(3, 3);
            this.btn_novi.Name = "btn_novi";
            this.btn_novi.Size = new System.Drawing.Size(90, 34);
            this.btn_novi.TabIndex = 85;
            this.btn_novi.TextColor = Color.Black;
            this.btn_novi.Vertical_Alignment = StringAlignment.Center;
            this.btn_novi.Click += new System.EventHandler(this.btn_novi_Click);
            // 
            // btn_obrisi
            // 
            this.btn_obrisi.BackgroundColor = Color.White;
            this.btn_obrisi.ButtonImage = ((Image)(resources.GetObject("btn_obrisi.ButtonImage")));
            this.btn_obrisi.ButtonStyle = XanderUI.XUIButton.Style.Image_Text;
            this.btn_obrisi.ButtonText = "Obriši";
            this.btn_obrisi.ClickBackColor = Color.FromArgb(195, 195, 195);
            this.btn_obrisi.ClickTextColor = Color.DodgerBlue;
            this.btn_obrisi.CornerRadius = 5;
            this.btn_obrisi.Font = new Font("Microsoft Sans Serif", 14F);
            this.btn_obrisi.Horizontal_Alignment = StringAlignment.Center;
            this.btn_obrisi.HoverBackgroundColor = Color.FromArgb(225, 225, 225);
            this.btn_obrisi.HoverTextColor = Color.DodgerBlue;
            this.btn_obrisi.ImagePosition = XanderUI.XUIButton.imgPosition.Left;
            this.btn_obrisi.Location = new System.Drawing.Point(162, 3);
            this.btn_obrisi.Name = "btn_obrisi";
            this.btn_obrisi.Size = new System.Drawing.Size(90, 34);
            this.btn_obrisi.TabIndex = 84;
            this.btn_obrisi.TextColor = Color.Black;
            this.btn_obrisi.Vertical_Alignment = StringAlignment.Center;
            this.btn_obrisi.Click += new System.EventHandler(this.btn_obrisi_Click);
            // 
            // btn_zatvori
            // 
            this.btn_zatvori.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btn_zatvori.BackgroundColor = Color.White;
            this.btn_zatvori.ButtonImage = ((Image)(resources.GetObject("btn_zatvori.ButtonImage")));
            this.btn_zatvori.ButtonStyle = XanderUI.XUIButton.Style.Image_Text;
            this.btn_zatvori.ButtonText = "Zatvori";
            this.btn_zatvori.ClickBackColor = Color.FromArgb(195, 195, 195);
            this.btn_zatvori.ClickTextColor = Color.DodgerBlue;
            this.btn_zatvori.CornerRadius = 5;
            this.btn_zatvori.Font = new Font("Microsoft Sans Serif", 14F);
            this.btn_zatvori.Horizontal_Alignment = StringAlignment.Center;
            this.btn_zatvori.HoverBackgroundColor = Color.FromArgb(225, 225, 225);
            this.btn_zatvori.HoverTextColor = Color.DodgerBlue;
            this.btn_zatvori.ImagePosition = XanderUI.XUIButton.imgPosition.Left;
            this.btn_zatvori.Location = new System.Drawing.Point(438, 3);
            this.btn_zatvori.Name = "btn_zatvori";
            this.btn_zatvori.Size = new System.Drawing.Size(90, 34);
            this.btn_zatvori.TabIndex = 80;
            this.btn_zatvori.TextColor = Color.Black;
            this.btn_zatvori.Vertical_Alignment = StringAlignment.Center;
            this.btn_zatvori.Click += new System.EventHandler(this.btn_zatvori_Click);
            // 
            // myPalette1
            // 
            this.myPalette1.FormStyles.FormMain.StateCommon.Back.Color1 = Color.FromArgb(250, 250, 250);
            this.myPalette1.FormStyles.FormMain.StateCommon.Back.Color2 = Color.FromArgb(250, 250, 250);
            this.myPalette1.FormStyles.FormMain.StateCommon.Border.Color1 = Color.Black;
            this.myPalette1.FormStyles.FormMain.StateCommon.Border.Color2 = Color.FromArgb(250, 250, 250);
            this.myPalette1.FormStyles.FormMain.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.myPalette1.FormStyles.FormMain.StateCommon.Border.GraphicsHint = ComponentFactory.Krypton.Toolkit.PaletteGraphicsHint.AntiAlias;
            this.myPalette1.FormStyles.FormMain.StateCommon.Border.Width = 1;
            this.myPalette1.HeaderStyles.HeaderForm.StateCommon.Back.Color1 = Color.FromArgb(250, 250, 250);
            this.myPalette1.HeaderStyles.HeaderForm.StateCommon.Back.Color2 = Color.FromArgb(250, 250, 250);
            this.myPalette1.HeaderStyles.HeaderForm.StateCommon.Border.Color1 = Color.FromArgb(250, 250, 250);
            this.myPalette1.HeaderStyles.HeaderForm.StateCommon.Border.Color2 = Color.FromArgb(250, 250, 250);
            this.myPalette1.HeaderStyles.HeaderForm.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.myPalette1.HeaderStyles.HeaderForm.StateCommon.ButtonEdgeInset = 12;
            this.myPalette1.HeaderStyles.HeaderForm.StateCommon.Content.Padding = new Padding(5, 5, 5, 5);
            this.myPalette1.HeaderStyles.HeaderForm.StateCommon.Content.ShortText.Color1 = Color.FromArgb(8, 177, 219);
            this.myPalette1.HeaderStyles.HeaderForm.StateCommon.Content.ShortText.Color2 = Color.FromArgb(8, 177, 219);
            // 
            // frm_magacini
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(250, 250, 250);
            this.ClientSize = new System.Drawing.Size(531, 327);
            this.Controls.Add(this.splitContainer1);
            this.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.FormMain;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frm_magacini";
            this.Palette = this.myPalette1;
            this.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2013;
            this.Text = "Tabela magacina";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgTable)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.DataGridView dgTable;
        private ComponentFactory.Krypton.Toolkit.KryptonPalette myPalette1;
        private XanderUI.XUIButton btn_zatvori;
        private XanderUI.XUIButton btn_izmena;
        private XanderUI.XUIButton btn_upisi_novi;
        private XanderUI.XUIButton btn_odustani;
        private XanderUI.XUIButton btn_novi;
        private XanderUI.XUIButton btn_obrisi;
        /// <summary>
        /// Holds the name used by both insert and update and is filled by the double-click handler.
        /// </summary>
        private System.Windows.Forms.TextBox naziv_programa;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn idRacun;
        private System.Windows.Forms.DataGridViewTextBoxColumn barCodeRacun;
        private System.ComponentModel.IContainer components = null;
    }
}
