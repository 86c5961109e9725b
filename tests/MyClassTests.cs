/*
 * Tests myClass directly against the database: calculate_stock builds the lager row for article 7
 * in warehouse 1 from the receipts and issues that Receipt and Issue insert, and the conversion
 * helpers turn text into numbers and dates. Lager prints each lager row's fields joined by ':',
 * rows separated by ' | '.
 */
using System.Linq;
using Xunit;

namespace galdaria.Tests
{
    public class MyClassTests
    {
        static string Lager()
        {
            return string.Join(" | ", Db.Lines("select id, ulaz, izlaz, stanje, godina, nabavna_cena, nabavna_vrednost from lager"));
        }

        /// <summary>
        /// Each receipt is for warehouse 1 and article 7, with its own year and delivery date.
        /// </summary>
        static void Receipt(int id, int godina, string datum, double kolicina, double cena)
        {
            Db.Exec("insert into prijemnica (id, id_mag, godina, _datum_dostavnice) values (@p0, @p1, @p2, @p3)", id, 1, godina, datum);
            Db.Exec("insert into st_prijemnice (id_prijemnice, id_art, kolicina, nabavna_cena) values (@p0, @p1, @p2, @p3)", id, 7, kolicina, cena);
        }

        static void Issue(int id, double kolicina)
        {
            Db.Exec("insert into izlaz (id, id_mag) values (@p0, @p1)", id, 1);
            // The sale price is fixed at 4.0; only the quantity counts for stock.
            Db.Exec("insert into st_izlaz (id_izlaz, id_art, kolicina, prodajna_cena) values (@p0, @p1, @p2, @p3)", id, 7, kolicina, 4.0);
        }

        [Fact]
        public void Calculate_stock_inserts_then_updates_the_lager_row_at_the_average_price()
        {
            Db.Reset();
            Receipt(1, 2025, "2025-05-01", 60, 2.0);
            Receipt(2, 2026, "2026-02-01", 40, 3.25);
            Receipt(3, 2027, "2027-01-01", 100, 4.5);
            Issue(1, 40);
            var my = new myClass();

            my.calculate_stock(7, 1, 2026);
            string first = Lager();
            // Only the 2025 and 2026 receipts count: 60 + 40 = 100 in, 40 out, 60 in stock, price
            // (60·2 + 40·3.25) / 100 = 2.5, value 60 · 2.5 = 150.
            Assert.EndsWith(":100:40:60:2026:2.5:150", first);

            Issue(2, 10);
            my.calculate_stock(7, 1, 2027);
            // The same row is updated: the 2027 receipt brings ulaz to 200 and izlaz to 50, price
            // (120 + 130 + 450) / 200 = 3.5, value 150 · 3.5 = 525, while godina stays 2026.
            Assert.Equal(first.Split(':')[0] + ":200:50:150:2026:3.5:525", Lager());
        }

        [Fact]
        public void Calculate_stock_at_zero_stock_keeps_the_latest_receipt_price_and_no_value()
        {
            Db.Reset();
            Db.Exec("insert into lager (id, id_mag, id_art, godina) values (@p0, @p1, @p2, @p3)", 40000, 1, 7, 2025);
            Receipt(1, 2026, "2026-01-10", 4, 2.0);
            Receipt(2, 2026, "2026-03-01", 6, 2.5);
            Issue(1, 10);

            new myClass().calculate_stock(7, 1, 2026);

            // Stock falls to 10 − 10 = 0, so the price is that of the latest receipt by date, 2.5,
            // not the average 2.3, the value is 0, and the existing row keeps its id and year.
            Assert.Equal("40000:10:10:0:2025:2.5:0", Lager());
        }

        [Fact]
        public void Nadji_sifru_gives_the_article_code_and_sub_number()
        {
            Db.Reset();
            Db.Exec("insert into artikli (id, sifra, pod_broj) values (@p0, @p1, @p2)", 7, "A-100", "3");

            Assert.Equal(new[] { "A-100", "3" }, new myClass()._nadji_sifru(7));
        }

        [Fact]
        public void Conversions_read_both_decimal_marks_and_format_dates()
        {
            var my = new myClass();
            Assert.Equal(1.5, my.toDouble("1.5"));
            Assert.Equal(1.5, my.toDouble("1,5"));
            // Text that is not a number gives 0 rather than an exception, as toInt does too.
            Assert.Equal(0, my.toDouble("abc"));
            Assert.Equal(42, my.toInt("42"));
            Assert.Equal(0, my.toInt("x"));
            Assert.Equal("05.03.2026", my.DateToString("2026-03-05"));
            string random = my.rundomString(12);
            Assert.Equal(12, random.Length);
            Assert.True(random.All(char.IsLetterOrDigit));
        }
    }
}
