/*
 * Rebuilds the lager stock table from scratch when the button is pressed. It deletes every lager
 * row, sums receipts per warehouse and article from st_prijemnice_view, and subtracts the issued
 * quantity that izlaz_art sums for the same pair from st_izlaz_view. It then writes one insert per
 * pair with received, issued, average purchase price and balance. All inserts are joined into one
 * script that runs after the receipt reader is closed. izlaz_art opens its own connection, so one
 * issue query runs for each receipt group.
 */
using System;
using System.Linq;
using Devart.Data.SQLite;
using System.Data.Common;
using System.Windows.Forms;

namespace galdaria
{
    #region public class rekalkulacija : Form
    public class rekalkulacija : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        #region private variables 

        private XanderUI.XUIButton filter;

        private myClass myVar = new myClass();
        #endregion
        public rekalkulacija()
        {
            InitializeComponent();
        }

        /// <summary>
        /// rekalkulacija stanja
        /// </summary>
        private void filter_Click(object sender, EventArgs e)
        {

            using (SQLiteConnection myConnection = new SQLiteConnection(galdaria.myClass.connStr))
            {
                myConnection.Open();
                Cursor.Current = Cursors.WaitCursor;

                // ocisititi lager da bi se moglo ponovo rekalkulisati
                string query = "delete from lager";

                SQLiteCommand myCommand = new SQLiteCommand(query, myConnection);
                SQLiteDataReader myReader = null;
                myReader = myCommand.ExecuteReader();
                myReader.Close();

                // Only warehouse and article pairs with receipt lines get a lager row. cena is the
                // total receipt value, quantity times purchase price, rounded to two decimals.
                query = "select id_mag, id_art, sum(kolicina) as kolicina, round(sum(nabavna_cena*kolicina),2) as cena  from st_prijemnice_view GROUP BY id_mag, id_art";
                myCommand = new SQLiteCommand(query, myConnection);
                myReader = myCommand.ExecuteReader();

                

                query = "";

                // Numbers are written straight into the SQL text, so the decimal separator is
                // pinned to a dot; a comma would break the value list of the insert.
                System.Globalization.CultureInfo customCulture = new System.Globalization.CultureInfo("en-US");
                customCulture.NumberFormat.NumberDecimalSeparator = ".";

                while (myReader.Read())
                {
                    if (myReader["id_art"].ToString() == "298")
                    {
                        Console.WriteLine("tu sam");
                    }

                    double kol_izlaz = izlaz_art(myReader["id_art"].ToString(), myReader["id_mag"].ToString());
                    double kol_ulaz = myVar.toDouble(myReader["kolicina"].ToString());

                    // Balance is received minus issued, rounded to three decimals: 10 received and
                    // 3.5 issued gives 6.5.
                    double kolicina = Math.Round(kol_ulaz - kol_izlaz, 3);

                    // The purchase price is the receipt value over the quantity received, rounded
                    // to two decimals as in calculate_stock, and 0 when nothing was received.
                    double cena = kol_ulaz == 0 ? 0 : Math.Round(myVar.toDouble(myReader["cena"].ToString()) / kol_ulaz, 2);

                    // The pair's ids and computed values are appended as literals, so one
                    // statement is added per receipt group.
                    query += string.Format(customCulture, " insert into lager (id_mag, id_art, ulaz, izlaz, nabavna_cena, stanje) values ({0}, {1}, {2}, {3}, {4}, {5}); ",
                            myReader["id_mag"].ToString(),
                            myReader["id_art"].ToString(),
                            kol_ulaz,
                            kol_izlaz,
                            cena,
                            kolicina);
                }
                myReader.Close();

                // The whole insert script runs as a single command after the receipt reader is
                // closed. With no receipts at all the script is empty and nothing runs.
                if (query != "")
                {
                    myCommand = new SQLiteCommand(query, myConnection);
                    myReader = myCommand.ExecuteReader();
                }

                MessageBox.Show("Kolicine su rekalkulisane");
            }
        }
        
        /// <summary>
        /// Sums the issued quantity for one article in one warehouse; arguments come in article,
        /// then warehouse order, matching the caller.
        /// </summary>
        double izlaz_art(string id_art, string id_mag)
        {
            double rez = 0;
            using (SQLiteConnection myConnection = new SQLiteConnection(galdaria.myClass.connStr))
            {
                myConnection.Open();
                Cursor.Current = Cursors.WaitCursor;
                string query = "select sum(kolicina) as kolicina from st_izlaz_view where id_art = :id_art and id_mag = :id_mag";
                SQLiteCommand myCommand = new SQLiteCommand(query, myConnection);
                myCommand.Parameters.AddWithValue("id_art", id_art);
                myCommand.Parameters.AddWithValue("id_mag", id_mag);
                SQLiteDataReader myReader = null;
                myReader = myCommand.ExecuteReader();
                // An aggregate without GROUP BY returns one row, so a single Read reaches the sum
                // even when nothing was issued.
                myReader.Read();

                // If reading or converting the sum throws, rez stays 0, and the caller treats the
                // pair as having no issues.
                try
                {
                    rez = myVar.toDouble(myReader["kolicina"].ToString());

                }
                catch { }


            }

            return rez;
        }

        #region Windows Form Designer generated code 
        
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the single button and wires its Click to filter_Click, which starts the
        /// recalculation.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rekalkulacija));
            this.filter = new XanderUI.XUIButton();
            this.SuspendLayout();
            // 
            // filter
            // 
            this.filter.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.filter.BackgroundColor = System.Drawing.Color.White;
            this.filter.ButtonImage = null;
            this.filter.ButtonStyle = XanderUI.XUIButton.Style.Standard;
            this.filter.ButtonText = "Rekalkuliši količine";
            this.filter.ClickBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
            this.filter.ClickTextColor = System.Drawing.Color.DodgerBlue;
            this.filter.CornerRadius = 5;
            this.filter.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.filter.Horizontal_Alignment = System.Drawing.StringAlignment.Center;
            this.filter.HoverBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.filter.HoverTextColor = System.Drawing.Color.DodgerBlue;
            this.filter.ImagePosition = XanderUI.XUIButton.imgPosition.Left;
            this.filter.Location = new System.Drawing.Point(32, 40);
            this.filter.Name = "filter";
            this.filter.Size = new System.Drawing.Size(147, 52);
            this.filter.TabIndex = 82;
            this.filter.TextColor = System.Drawing.Color.Black;
            this.filter.Vertical_Alignment = System.Drawing.StringAlignment.Center;
            this.filter.Click += new System.EventHandler(this.filter_Click);
            // 
            // rekalkulacija
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(205, 141);
            this.Controls.Add(this.filter);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "rekalkulacija";
            this.Text = "Rekalkulacija količina";
            this.ResumeLayout(false);

        }

        #endregion
    }
    #endregion

}
