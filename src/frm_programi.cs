/*
 * A form that lists the rows of the SQLite table programi in a grid and lets the user add, rename
 * or delete one. The grid and an editor (name text box with save and cancel buttons) share the
 * upper split panel, and the handlers switch between them by toggling the grid's Visible flag. A
 * single click stores the row id in selectDG. A double click loads that row's naziv and shows the
 * update button in place of the insert button. Each write opens its own connection from
 * myClass.connStr, asks for Yes/No confirmation, and then reloads the grid through dataShow.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Devart.Data.SQLite;

namespace galdaria
{
    public class frm_programi : KryptonForm
    {
        private SplitContainer splitContainer1;
        private TableLayoutPanel tableLayoutPanel1;
        private DataGridView dgTable;
        private KryptonPalette myPalette1;
        private XanderUI.XUIButton btn_zatvori;
        private XanderUI.XUIButton btn_izmena;
        private XanderUI.XUIButton btn_upisi_novi;
        private XanderUI.XUIButton btn_odustani;
        private XanderUI.XUIButton btn_novi;
        private XanderUI.XUIButton btn_obrisi;
        private TextBox naziv_programa;
        private Label label1;
        private DataGridViewTextBoxColumn idRacun;
        private DataGridViewTextBoxColumn barCodeRacun;
        /// <summary>
        /// Helper instance: the constructor calls its getDBParam before any query, and the cell
        /// click handler uses its toInt to parse the selected id.
        /// </summary>
        myClass myVar = new myClass();
        /// <summary>
        /// Id of the row last clicked, with 0 meaning none; the double-click and delete handlers do
        /// nothing while it is 0.
        /// </summary>
        int selectDG = 0;
        private System.ComponentModel.IContainer components = null;

        public frm_programi()
        {
            this.InitializeComponent();
            // Runs before dataShow, so it comes before the first database access.
            myVar.getDBParam();
            //DataGridView
            dgTable.BorderStyle = BorderStyle.None;
            // Changes only the back color of the alternating style set in InitializeComponent, so
            // its 11.25pt font is kept.
            dgTable.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(230, 242, 245);
            dgTable.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            dgTable.DefaultCellStyle.SelectionBackColor = Color.FromArgb(102, 165, 173);
            dgTable.DefaultCellStyle.SelectionForeColor = Color.FromArgb(14, 21, 29);
            dgTable.BackgroundColor = Color.White;
            dgTable.EnableHeadersVisualStyles = false;
            dgTable.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dgTable.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(7, 87, 91);
            dgTable.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            // Dock Fill makes the grid cover the whole upper panel; it was added first there, so
            // it sits on top of the text box and buttons, which show only while the grid is
            // hidden.
            dgTable.Dock = DockStyle.Fill;   
            dgTable.RowTemplate.Height = 36;
            // CellFormatting is wired in InitializeComponent; these two are wired here.
            this.dgTable.CellClick += dgTable_CellClick;
            this.dgTable.CellDoubleClick += dgTable_CellDoubleClick;
            dataShow();
        }

        /// <summary>
        /// Loads every programi row sorted by naziv into table "tmpRacun" and binds it.
        /// AutoGenerateColumns is false, so only the two designer columns appear, filled through
        /// their DataPropertyName values id and naziv. On error the message is shown and the grid
        /// keeps its previous source.
        /// </summary>
        private void dataShow()
        {
            using (SQLiteConnection conn = new SQLiteConnection(myClass.connStr))
            {
                try
                {
                    string sqlText = " Select * from  programi order by naziv";
                    SQLiteCommand cmd = new SQLiteCommand(sqlText, conn);
                    SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                    DataSet ds = new DataSet();
                    da.Fill(ds, "tmpRacun");
                    this.dgTable.AutoGenerateColumns = false;
                    this.dgTable.MultiSelect = false;
                    this.dgTable.DataSource = ds.Tables["tmpRacun"];

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                conn.Close();
            }
            
        }


        /// <summary>
        /// Runs for every formatted cell and sets its row's font to 12pt each time; the RowTemplate
        /// height affects only rows created afterwards.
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
                // If there is no selected cell or parsing fails, the catch turns any exception
                // into selectDG = 0.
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
                if (selectDG > 0)
                {
                    using ( SQLiteConnection conn = new SQLiteConnection(myClass.connStr))
                    {
                        conn.Open();
                        // selectDG is an int, so the query text carries only its digits, for
                        // example "where id = 7".
                        SQLiteCommand cmd = new SQLiteCommand("SELECT * FROM programi where id = " + selectDG.ToString(), conn);
                        SQLiteDataReader dr = null;
                        dr = cmd.ExecuteReader();
                        // The Read result is not checked; if the row no longer exists, reading
                        // naziv throws and the catch shows the full exception.
                        dr.Read();
                        this.naziv_programa.Text = dr["naziv"].ToString();
                        dr.Close();
                        conn.Close();
                    }
                    // Edit mode: btn_upisi_novi and btn_izmena sit at the same location (54,149),
                    // so exactly one is visible and decides whether saving inserts or updates.
                    this.btn_upisi_novi.Visible = false;
                    this.btn_izmena.Visible = true;
                    this.dgTable.Visible = false;

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
               
            }
        }


        private void btn_novi_Click(object sender, EventArgs e)
        {
            // Insert mode: hide the grid, show the insert button and start from an empty name.
            this.dgTable.Visible = false;
            this.btn_upisi_novi.Visible = true;
            this.btn_izmena.Visible = false;
            this.btn_novi.Visible = true;
            this.naziv_programa.Text = "";
            naziv_programa.Focus();
        }

        private void btn_odustani_Click(object sender, EventArgs e)
        {
            // Shows the grid again over the editor and reloads it; the button visibility and text
            // box are left as they are.
            this.dgTable.Visible = true;
           
            dataShow();
        }

        /// <summary>
        /// A name that is empty after Trim is ignored without a message. The value goes in as the
        /// named parameter :naziv. ExecuteReader runs the insert and the reader is closed at once.
        /// The cancel handler and then dataShow both reload the grid.
        /// </summary>
        private void btn_upisi_novi_Click(object sender, EventArgs e)
        {
            using ( SQLiteConnection conn = new SQLiteConnection( myClass.connStr))
            {
                String naziv = naziv_programa.Text.Trim();
                if (naziv.Length > 0)
                {
                    if (MessageBox.Show("Dozvoljavate upis?", "Materijalno", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        conn.Open();
                        string sqlText = "insert into programi (naziv) values ( :naziv)";
                        SQLiteCommand cmd = new SQLiteCommand(sqlText, conn);
                        cmd.Parameters.AddWithValue("naziv", naziv);
                        SQLiteDataReader dr = null;
                        dr = cmd.ExecuteReader();
                        dr.Close();
                        conn.Close();
                        this.btn_odustani_Click(null, null);
                        this.dataShow();
                    }
                }
            }
        }

        private void btn_zatvori_Click(object sender, EventArgs e)
        {
            // Disposing the form removes its window and releases its components through the
            // Dispose override below.
            this.Dispose();
        }

        private void btn_izmena_Click(object sender, EventArgs e)
        {
            using (SQLiteConnection conn = new SQLiteConnection(myClass.connStr))
            {
                String naziv = naziv_programa.Text.Trim();
                if (naziv.Length > 0)
                {
                    if (MessageBox.Show("Dozvoljavate upis?", "Materijalno", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        conn.Open();
                        // The grid stays hidden during editing, so selectDG still holds the id
                        // loaded by the double click; only the name is passed as a parameter.
                        string sqlText = String.Format("Update  programi set naziv = :naziv where id = {0}", selectDG);
                        SQLiteCommand cmd = new SQLiteCommand(sqlText, conn);
                        cmd.Parameters.AddWithValue("naziv", naziv);
                        SQLiteDataReader dr = null;
                        dr = cmd.ExecuteReader();
                        dr.Close();
                        conn.Close();
                        this.btn_odustani_Click(null, null);
                        this.dataShow();
                    }
                }
            }
        }

        /// <summary>
        /// Deletion goes ahead only when no prijemnica row and no izlaz row has id_program equal to
        /// selectDG, and the user confirms.
        /// </summary>
        private void btn_obrisi_Click(object sender, EventArgs e)
        {
            if (selectDG > 0)
            {
                
                // provjeravam da  li je vezan program za materijalno;
                String sqlText = String.Format("select count(id) as id from prijemnica where id_program = {0}", selectDG);
                using (SQLiteConnection conn = new SQLiteConnection(myClass.connStr))
                {
                    conn.Open();
                    SQLiteCommand cmd = new SQLiteCommand(sqlText, conn);
                    // This first query runs outside the try, so an error here is not caught by the
                    // handler below.
                    SQLiteDataReader dr = cmd.ExecuteReader();
                    dr.Read();
                    try
                    {
                        // The count comes back in column 0; zero means no prijemnica row
                        // references the program, so the check moves on to izlaz.
                        if (dr.GetDouble(0) == 0)
                        {
                            dr.Close();
                            sqlText = String.Format("select count(id) as id from izlaz where id_program = {0}", selectDG);
                            cmd = new SQLiteCommand(sqlText, conn);
                            dr = cmd.ExecuteReader();
                            dr.Read();
                            if (dr.GetDouble(0) == 0)
                            {
                                dr.Close();
                                if (MessageBox.Show("Dozvoljavate brisanje?", "Materijalno", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    sqlText = String.Format("Delete from programi where id = {0}", selectDG);
                                    cmd = new SQLiteCommand(sqlText, conn);
                                    // Runs on the connection that is still open, and dataShow then
                                    // reloads the grid with its own connection.
                                    dr = cmd.ExecuteReader();
                                    dr.Close();
                                    dataShow();
                                }
                            }
                            else
                            {
                                MessageBox.Show("Poste dokumenti koji su vezani za ovaj program. Brisanje je otkazano.", "Materijalno", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Poste dokumenti koji su vezani za ovaj program. Brisanje je otkazano.", "Materijalno", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the designer container, which holds myPalette1, before the base form cleanup.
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
        /// Builds the controls with layout suspended. The grid's two columns map to the id and
        /// naziv fields, and the id column is hidden. The lower panel holds the New, Delete and
        /// Close buttons in three columns sized 30/40/30 percent.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_programi));
            this.splitContainer1 = new SplitContainer();
            this.dgTable = new DataGridView();
            this.naziv_programa = new TextBox();
            this.label1 = new Label();
            this.btn_odustani = new XanderUI.XUIButton();
            this.btn_upisi_novi = new XanderUI.XUIButton();
            this.btn_izmena = new XanderUI.XUIButton();

            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.btn_novi = new XanderUI.XUIButton();
            this.btn_obrisi = new XanderUI.XUIButton();
            this.btn_zatvori = new XanderUI.XUIButton();
            this.myPalette1 = new KryptonPalette(this.components);
            this.idRacun = new DataGridViewTextBoxColumn();
            this.barCodeRacun = new DataGridViewTextBoxColumn();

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
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();

            dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgTable.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle21;
            this.dgTable.ColumnHeadersHeight = 38;
            this.dgTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.idRacun,this.barCodeRacun});
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            dataGridViewCellStyle22.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgTable.DefaultCellStyle = dataGridViewCellStyle22;
            this.dgTable.Location = new System.Drawing.Point(34, 197);
            this.dgTable.Name = "dgTable";
            this.dgTable.ReadOnly = true;
            this.dgTable.RowHeadersVisible = false;
            this.dgTable.RowHeadersWidth = 51;
            this.dgTable.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgTable.Size = new System.Drawing.Size(438, 57);
          
            
            this.dgTable.TabIndex = 69;
            this.dgTable.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgTable_CellFormatting);

            // 
            // naziv_programa
            // 
            this.naziv_programa.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.naziv_programa.Location = new System.Drawing.Point(180, 32);
            
            this.naziv_programa.Name = "naziv_programa";
            this.naziv_programa.Size = new System.Drawing.Size(281, 26);
            
            this.naziv_programa.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(58, 36);
           
            
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 18);
            this.label1.TabIndex = 102;
            this.label1.Text = "Naziv programa";

            // 
            // btn_odustani
            // 
            
            this.btn_odustani.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Right))));
            this.btn_odustani.BackgroundColor = System.Drawing.Color.White;
            this.btn_odustani.ButtonImage = null;
            this.btn_odustani.ButtonStyle = XanderUI.XUIButton.Style.FlatStyle;
            this.btn_odustani.ButtonText = "Odustani";
            this.btn_odustani.ClickBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
            this.btn_odustani.ClickTextColor = System.Drawing.Color.DodgerBlue;
            this.btn_odustani.CornerRadius = 5;
            this.btn_odustani.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.btn_odustani.Horizontal_Alignment = System.Drawing.StringAlignment.Center;
            this.btn_odustani.HoverBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.btn_odustani.HoverTextColor = System.Drawing.Color.DodgerBlue;
            this.btn_odustani.ImagePosition = XanderUI.XUIButton.imgPosition.Center;
            this.btn_odustani.Location = new System.Drawing.Point(382, 149);
            this.btn_odustani.Name = "btn_odustani";
            this.btn_odustani.Size = new System.Drawing.Size(90, 34);
            this.btn_odustani.TabIndex = 3;
            this.btn_odustani.TextColor = System.Drawing.Color.Black;
            this.btn_odustani.Vertical_Alignment = System.Drawing.StringAlignment.Center;
            this.btn_odustani.Click += new System.EventHandler(this.btn_odustani_Click);
            // 
            // btn_upisi_novi
            // 
            
            this.btn_upisi_novi.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Right))));
            this.btn_upisi_novi.BackgroundColor = System.Drawing.Color.White;
            this.btn_upisi_novi.ButtonImage = null;
            this.btn_upisi_novi.ButtonStyle = XanderUI.XUIButton.Style.FlatStyle;
            this.btn_upisi_novi.ButtonText = "Upiši";
            this.btn_upisi_novi.ClickBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
            this.btn_upisi_novi.ClickTextColor = System.Drawing.Color.DodgerBlue;
            this.btn_upisi_novi.CornerRadius = 5;
            this.btn_upisi_novi.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.btn_upisi_novi.Horizontal_Alignment = System.Drawing.StringAlignment.Center;
            this.btn_upisi_novi.HoverBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.btn_upisi_novi.HoverTextColor = System.Drawing.Color.DodgerBlue;
            this.btn_upisi_novi.ImagePosition = XanderUI.XUIButton.imgPosition.Center;
            this.btn_upisi_novi.Location = new System.Drawing.Point(54, 149);
            this.btn_upisi_novi.Name = "btn_upisi_novi";
            this.btn_upisi_novi.Size = new System.Drawing.Size(90, 34);
            this.btn_upisi_novi.TabIndex = 1;
            this.btn_upisi_novi.TextColor = System.Drawing.Color.Black;
            this.btn_upisi_novi.Vertical_Alignment = System.Drawing.StringAlignment.Center;
            this.btn_upisi_novi.Click += new System.EventHandler(this.btn_upisi_novi_Click);
            // 
            // btn_izmena
            // 
            this.btn_izmena.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Right))));
            this.btn_izmena.BackgroundColor = System.Drawing.Color.White;
            this.btn_izmena.ButtonImage = null;
            this.btn_izmena.ButtonStyle = XanderUI.XUIButton.Style.FlatStyle;
            this.btn_izmena.ButtonText = "Upiši";
            this.btn_izmena.ClickBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
            this.btn_izmena.ClickTextColor = System.Drawing.Color.DodgerBlue;
            this.btn_izmena.CornerRadius = 5;
            this.btn_izmena.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.btn_izmena.Horizontal_Alignment = System.Drawing.StringAlignment.Center;
            this.btn_izmena.HoverBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.btn_izmena.HoverTextColor = System.Drawing.Color.DodgerBlue;
            this.btn_izmena.ImagePosition = XanderUI.XUIButton.imgPosition.Center;
            this.btn_izmena.Location = new System.Drawing.Point(54, 149);
            this.btn_izmena.Name = "btn_izmena";
            this.btn_izmena.Size = new System.Drawing.Size(90, 34);
            this.btn_izmena.TabIndex = 2;
            this.btn_izmena.TextColor = System.Drawing.Color.Black;
            this.btn_izmena.Vertical_Alignment = System.Drawing.StringAlignment.Center;
            this.btn_izmena.Click += new System.EventHandler(this.btn_izmena_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tableLayoutPanel1.Controls.Add(this.btn_novi,0,0);
            this.tableLayoutPanel1.Controls.Add(this.btn_obrisi,1,0);
            this.tableLayoutPanel1.Controls.Add(this.btn_zatvori,2,0);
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
            
            
            this.btn_novi.BackgroundColor = System.Drawing.Color.White;
            this.btn_novi.ButtonImage = null;
            this.btn_novi.ButtonStyle = XanderUI.XUIButton.Style.FlatStyle;
            this.btn_novi.ButtonText = "Novi";
            this.btn_novi.ClickBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
            this.btn_novi.ClickTextColor = System.Drawing.Color.DodgerBlue;
            this.btn_novi.CornerRadius = 5;
            this.btn_novi.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.btn_novi.Horizontal_Alignment = System.Drawing.StringAlignment.Center;
            this.btn_novi.HoverBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.btn_novi.HoverTextColor = System.Drawing.Color.DodgerBlue;
            this.btn_novi.ImagePosition = XanderUI.XUIButton.imgPosition.Center;
            this.btn_novi.Location = new System.Drawing.Point(3, 3);
            this.btn_novi.Name = "btn_novi";
            this.btn_novi.Size = new System.Drawing.Size(90, 34);
            this.btn_novi.TabIndex = 85;
            this.btn_novi.TextColor = System.Drawing.Color.Black;
            this.btn_novi.Vertical_Alignment = System.Drawing.StringAlignment.Center;
            this.btn_novi.Click += new System.EventHandler(this.btn_novi_Click);
            // 
            // btn_obrisi
            // 
            this.btn_obrisi.BackgroundColor = System.Drawing.Color.White;
            this.btn_obrisi.ButtonImage = null;
            this.btn_obrisi.ButtonStyle = XanderUI.XUIButton.Style.FlatStyle;
            this.btn_obrisi.ButtonText = "Obriši";
            this.btn_obrisi.ClickBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
            this.btn_obrisi.ClickTextColor = System.Drawing.Color.DodgerBlue;
            this.btn_obrisi.CornerRadius = 5;
            this.btn_obrisi.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.btn_obrisi.Horizontal_Alignment = System.Drawing.StringAlignment.Center;
            this.btn_obrisi.HoverBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.btn_obrisi.HoverTextColor = System.Drawing.Color.DodgerBlue;
            this.btn_obrisi.ImagePosition = XanderUI.XUIButton.imgPosition.Center;
            this.btn_obrisi.Location = new System.Drawing.Point(162, 3);
            this.btn_obrisi.Name = "btn_obrisi";
            this.btn_obrisi.Size = new System.Drawing.Size(90, 34);
            this.btn_obrisi.TabIndex = 84;
            this.btn_obrisi.TextColor = System.Drawing.Color.Black;
            this.btn_obrisi.Vertical_Alignment = System.Drawing.StringAlignment.Center;
            this.btn_obrisi.Click += new System.EventHandler(this.btn_obrisi_Click);
            // 
            // btn_zatvori
            // 
            this.btn_zatvori.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Right))));
            this.btn_zatvori.BackgroundColor = System.Drawing.Color.White;
            this.btn_zatvori.ButtonImage = null;
            this.btn_zatvori.ButtonStyle = XanderUI.XUIButton.Style.FlatStyle;
            this.btn_zatvori.ButtonText = "Zatvori";
            this.btn_zatvori.ClickBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
            this.btn_zatvori.ClickTextColor = System.Drawing.Color.DodgerBlue;
            this.btn_zatvori.CornerRadius = 5;
            this.btn_zatvori.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.btn_zatvori.Horizontal_Alignment = System.Drawing.StringAlignment.Center;
            this.btn_zatvori.HoverBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.btn_zatvori.HoverTextColor = System.Drawing.Color.DodgerBlue;
            this.btn_zatvori.ImagePosition = XanderUI.XUIButton.imgPosition.Center;
            this.btn_zatvori.Location = new System.Drawing.Point(438, 3);
            this.btn_zatvori.Name = "btn_zatvori";
            this.btn_zatvori.Size = new System.Drawing.Size(90, 34);
            this.btn_zatvori.TabIndex = 80;
            this.btn_zatvori.TextColor = System.Drawing.Color.Black;
            this.btn_zatvori.Vertical_Alignment = System.Drawing.StringAlignment.Center;
            this.btn_zatvori.Click += new System.EventHandler(this.btn_zatvori_Click);

            // 
            // myPalette1
            // 
            this.myPalette1.FormStyles.FormMain.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.myPalette1.FormStyles.FormMain.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.myPalette1.FormStyles.FormMain.StateCommon.Border.Color1 = System.Drawing.Color.Black;
            this.myPalette1.FormStyles.FormMain.StateCommon.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.myPalette1.FormStyles.FormMain.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right))));
            this.myPalette1.FormStyles.FormMain.StateCommon.Border.GraphicsHint = ComponentFactory.Krypton.Toolkit.PaletteGraphicsHint.AntiAlias;
            this.myPalette1.FormStyles.FormMain.StateCommon.Border.Width = 1;
            // 
            // myPalette1.HeaderStyles.HeaderForm.StateCommon
            // 
            myPalette1.HeaderStyles.HeaderForm.StateCommon.Back.Color1 = Color.FromArgb(250, 250, 250);
            myPalette1.HeaderStyles.HeaderForm.StateCommon.Back.Color2 = Color.FromArgb(250, 250, 250);
            myPalette1.HeaderStyles.HeaderForm.StateCommon.Border.Color1 = Color.FromArgb(250, 250, 250);
            myPalette1.HeaderStyles.HeaderForm.StateCommon.Border.Color2 = Color.FromArgb(250, 250, 250);
            myPalette1.HeaderStyles.HeaderForm.StateCommon.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            myPalette1.HeaderStyles.HeaderForm.StateCommon.ButtonEdgeInset = 12;
            myPalette1.HeaderStyles.HeaderForm.StateCommon.Content.Padding = new System.Windows.Forms.Padding(5);
            myPalette1.HeaderStyles.HeaderForm.StateCommon.Content.ShortText.Color1 = Color.FromArgb(8, 177, 219);
            myPalette1.HeaderStyles.HeaderForm.StateCommon.Content.ShortText.Color2 = Color.FromArgb(8, 177, 219);

            this.idRacun.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.idRacun.DataPropertyName = "id";
            this.idRacun.FillWeight = 25F;
            this.idRacun.HeaderText = "id";
            this.idRacun.Name = "idRacun";
            this.idRacun.ReadOnly = true;
            this.idRacun.Visible = false;

            this.barCodeRacun.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.barCodeRacun.DataPropertyName = "naziv";
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.barCodeRacun.DefaultCellStyle = dataGridViewCellStyle7;
            this.barCodeRacun.FillWeight = 50F;
            this.barCodeRacun.HeaderText = "Naziv programa";
            this.barCodeRacun.Name = "barCodeRacun";
            this.barCodeRacun.ReadOnly = true;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(250, 250, 250);
            this.ClientSize = new System.Drawing.Size(531, 327);
            this.Controls.Add(this.splitContainer1);
            this.GroupBorderStyle = PaletteBorderStyle.ControlClient;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frm_programi";
            this.Palette = this.myPalette1;
            this.PaletteMode = PaletteMode.Custom;
            this.Text = "Tabela programa";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgTable)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
