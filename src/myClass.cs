using System;
using System.Linq;
using System.Windows.Forms;
using Devart.Data.SQLite;
using System.Globalization;
using Newtonsoft.Json;

namespace galdaria
{
    public class myClass
    {
        /// <summary>
        /// Stays empty until getDBParam runs, and is shared by every instance because it is static.
        /// </summary>
        public static string connStr = "";

        public void getDBParam()
        {
            // Points at db\base.db under the application base directory, with pooling turned off.
            connStr = "Data Source=" + AppDomain.CurrentDomain.BaseDirectory + "db\\base.db;Pooling=false;Read Uncommitted=true;Version=3;";
        }

        public string DateToString(string dateStr)
        {
            DateTime vrem;
            vrem = Convert.ToDateTime(dateStr);
            dateStr = vrem.ToString("dd.MM.yyyy");
            return dateStr;
        }

        public void calculate_stock(int id_art, int id_mag, int godina)
        {
            using (var conn = new SQLiteConnection(connStr))
            {
                conn.Open();

                string query = "select sum(kolicina) as kolicina, sum(nabavna_vrednost) / sum(kolicina) as nab_cena from st_prijemnice_view where id_art = :id_art AND godina <= :godina and id_mag = :id_mag";
                SQLiteCommand myCommand = new SQLiteCommand(query, conn);
                myCommand.Parameters.AddWithValue("id_art", id_art);
                myCommand.Parameters.AddWithValue("godina", godina);
                myCommand.Parameters.AddWithValue("id_mag", id_mag);
                SQLiteDataReader myReader = null;
                myReader = myCommand.ExecuteReader();
                myReader.Read();
                double ulaz_kolicina = 0;
                double ulaz_nab_cena = 0;
                // If a column cannot be read, the catch leaves its value at 0.
                try
                {
                    ulaz_kolicina = toDouble(myReader["kolicina"].ToString());
                    // Gives the average purchase price rounded to two decimals, so 3 units worth
                    // 10 give 3.333…, stored as 3.33.
                    ulaz_nab_cena = Math.Round(toDouble(myReader["nab_cena"].ToString()), 2);
                }
                catch { }
                myReader.Close();

                double izlaz_kolicina = 0;
                double izlaz_prod_cena = 0;
                query = "select sum(kolicina) as kolicina, sum(prodajna_vrednost) / sum(kolicina) as prod_cena from st_izlaz_view where id_art = :id_art AND  id_mag = :id_mag";
                myCommand = new SQLiteCommand(query, conn);
                myCommand.Parameters.AddWithValue("id_art", id_art);
                myCommand.Parameters.AddWithValue("id_mag", id_mag);
                myReader = myCommand.ExecuteReader();
                myReader.Read();
                try
                {
                    izlaz_kolicina = toDouble(myReader["kolicina"].ToString());
                }
                catch { }
                myReader.Close();

                query = "Select * from lager where id_art = :id_art and id_mag = :id_mag ";
                myCommand = new SQLiteCommand(query, conn);
                myCommand.Parameters.AddWithValue("id_art", id_art);
                myCommand.Parameters.AddWithValue("id_mag", id_mag);
                myReader = myCommand.ExecuteReader();
                myReader.Read();
                // idl stays 0 when no lager row exists for this article and store, and that
                // selects the insert branch below.
                int idl = 0;
                try
                {
                    idl = toInt(myReader["id"].ToString());
                }
                catch { }
                myReader.Close();

                // When receipts and issues cancel out, the averaged price is replaced by the price
                // of the latest receipt, so a zero-stock row still carries a purchase price and a
                // value of zero. With no receipt at all the price stays 0.
                if (ulaz_kolicina - izlaz_kolicina == 0)
                {
                    query = "select * from st_prijemnice_view where id_art = :id_art  and id_mag = :id_mag order by _datum_dostavnice desc limit 1";
                    myCommand = new SQLiteCommand(query, conn);
                    myCommand.Parameters.AddWithValue("id_art", id_art);
                    myCommand.Parameters.AddWithValue("id_mag", id_mag);
                    myReader = myCommand.ExecuteReader();
                    if (myReader.Read())
                        ulaz_nab_cena = toDouble(myReader["nabavna_cena"].ToString());
                    myReader.Close();
                }

                // A new row stores godina, while an update matches the row by its id and leaves
                // the stored year as it is.
                if (idl == 0)
                {
                    query = "insert into lager (id_mag, id_art,  ulaz, izlaz, stanje, godina, nabavna_cena, nabavna_vrednost) values (:id_mag, :id_art,  :ulaz, :izlaz, :stanje, :godina, :nabavna_cena, :nabavna_vrednost)";
                    myCommand = new SQLiteCommand(query, conn);
                    myCommand.Parameters.AddWithValue("id_mag", id_mag);
                    myCommand.Parameters.AddWithValue("id_art", id_art);
                    myCommand.Parameters.AddWithValue("godina", godina);
                }
                else
                {
                    query = "update lager set  ulaz = :ulaz, izlaz = :izlaz, stanje= :stanje,  nabavna_cena =:nabavna_cena, nabavna_vrednost = :nabavna_vrednost where id = :id";
                    myCommand = new SQLiteCommand(query, conn);
                    myCommand.Parameters.AddWithValue("id", idl);
                }
                // Both branches share these five parameters, so each SQL text must name all of
                // them.
                myCommand.Parameters.AddWithValue("ulaz", ulaz_kolicina);
                myCommand.Parameters.AddWithValue("izlaz", izlaz_kolicina);
                myCommand.Parameters.AddWithValue("stanje", ulaz_kolicina - izlaz_kolicina);
                myCommand.Parameters.AddWithValue("nabavna_cena", ulaz_nab_cena);
                // The stored value is the rounded average price times the current stock.
                myCommand.Parameters.AddWithValue("nabavna_vrednost", ulaz_nab_cena * (ulaz_kolicina - izlaz_kolicina));
                // The write goes through ExecuteReader, and the reader is closed at once because
                // the statement returns no rows.
                myReader = myCommand.ExecuteReader();
                myReader.Close();

                conn.Close();
            }
        }

        /// <summary>
        /// Returns sifra and pod_broj of the artikli row with id _id_art, in that order, as text.
        /// The columns are read without checking what Read returned, so the id must match a row.
        /// </summary>
        public string[] _nadji_sifru(int _id_art)
        {
            string[] result = new string[2];
            using (var conn = new SQLiteConnection(connStr))
            {
                conn.Open();
                string query = "select * from artikli where id = :id";
                var myCommand = new SQLiteCommand(query, conn);
                myCommand.Parameters.AddWithValue("id", _id_art);
                SQLiteDataReader myReader = null;
                myReader = myCommand.ExecuteReader();
                myReader.Read();
                result[0] = myReader["sifra"].ToString();
                result[1] = myReader["pod_broj"].ToString();
            }
            return result;
        }

        /// <summary>
        /// A dot after the first character selects English parsing, and otherwise German parsing,
        /// where the comma is the decimal separator. For example, "12.5" and "12,5" both give 12.5.
        /// A failed parse leaves result at 0.
        /// </summary>
        public double toDouble(string inputString)
        {
            double result;
            if (inputString.IndexOf(".") > 0)
            {
                Double.TryParse(inputString, NumberStyles.Any, new CultureInfo("en"), out result);
            }
            else
            {
                Double.TryParse(inputString, NumberStyles.Any, new CultureInfo("de"), out result);
            }
            return result;
        }

        /// <summary>
        /// Returns 0 for any text that is not a whole number, which also covers a NULL column read
        /// as text.
        /// </summary>
        public int toInt(string inputString)
        {
            int result;
            Int32.TryParse(inputString, out result);
            return result;
        }

        // One generator for all calls, so calls in quick succession give different strings.
        static Random random = new Random();

        /// <summary>
        /// Builds len characters, each drawn at random from the 62 letters and digits. A len of 0
        /// gives an empty string, and a negative len throws when the array is created.
        /// </summary>
        public string rundomString(int len)
        {
            string characters = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";

            char[] stringChars = new char[len];

            for (int i = 0; i < stringChars.Length; i++)
            {
                stringChars[i] = characters[random.Next(characters.Length)];
            }
            return new String(stringChars);

        }
    }
}
