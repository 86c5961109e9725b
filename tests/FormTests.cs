/*
 * xUnit tests that open each galdaria form on an emptied database and work it through the Ui and
 * Db helpers, checking both what the grid shows and what the tables hold. Each test presses
 * buttons, types names and answers message boxes in the order a user would, so every assertion
 * depends on the steps before it. The grids are expected sorted by name, with rows 36 pixels high.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace galdaria.Tests
{
    public class FormTests
    {
        [Theory]
        [InlineData(typeof(frm_grupe), "grupe")]
        [InlineData(typeof(frm_magacini), "mag")]
        [InlineData(typeof(frm_programi), "programi")]
        public void Form_lists_adds_renames_and_deletes_by_name(Type form, string table)
        {
            Db.Reset();
            // Zeta goes in before Alfa, so the first check proves that the form sorts by name
            // rather than showing insertion order.
            Db.Exec("insert into " + table + " (naziv) values (@p0), (@p1)", "Zeta", "Alfa");
            using (var f = Ui.Open(form))
            {
                Assert.Equal(new[] { "Alfa", "Zeta" }, Ui.Column(f, "naziv"));
                Assert.Equal(36, Ui.Get<DataGridView>(f, "dgTable").Rows[0].Height);

                Ui.Press(f, "btn_novi");
                Ui.Type(f, "Beta");
                // Saving asks for confirmation in one message box, answered Yes; any other box, or
                // none, fails Press.
                Ui.Press(f, "btn_upisi_novi", "Yes");
                Assert.Equal(new[] { "Alfa", "Beta", "Zeta" }, Ui.Column(f, "naziv"));

                // After the insert the grid reads Alfa, Beta, Zeta, so row 1 is Beta; the double
                // click loads its name into the edit box.
                Ui.SelectRow(f, 1, doubleClick: true);
                Assert.Equal("Beta", Ui.Get<TextBox>(f, "naziv_programa").Text);
                Ui.Type(f, "Gama");
                Ui.Press(f, "btn_izmena", "Yes");
                Assert.Equal(new[] { "Alfa", "Gama", "Zeta" }, Ui.Column(f, "naziv"));

                // Row 0 is now Alfa, so deleting it leaves Gama and Zeta, checked in the grid and
                // again in the table itself.
                Ui.SelectRow(f, 0);
                Ui.Press(f, "btn_obrisi", "Yes");
                Assert.Equal(new[] { "Gama", "Zeta" }, Ui.Column(f, "naziv"));
                Assert.Equal(new[] { "Gama", "Zeta" }, Db.Lines("select naziv from " + table + " order by naziv"));
            }
        }

        [Fact]
        public void Subgroups_list_with_their_group_and_take_the_group_picked()
        {
            Db.Reset();
            // The second group gets id 40000 so that the id_grupe check at the end shows which
            // group the combo box picked.
            Db.Exec("insert into grupe (id, naziv) values (@p0, @p1), (@p2, @p3)", 1, "Boje", 40000, "Alati");
            Db.Exec("insert into pod_grupe (naziv, id_grupe) values (@p0, @p1)", "Lakovi", 1);
            using (var f = Ui.Open(typeof(frm_pod_grupe)))
            {
                // Only Boje appears because the grid lists subgroups with their group's name, and
                // Alati has no subgroup yet.
                Assert.Equal(new[] { "Boje" }, Ui.Column(f, "naziv_grupe"));
                Assert.Equal(new[] { "Lakovi" }, Ui.Column(f, "naziv"));
                Assert.Equal(36, Ui.Get<DataGridView>(f, "dgTable").Rows[0].Height);

                Ui.Press(f, "btn_novi");
                Ui.Type(f, "Klešta");
                // Index 0 is Alati: the final check shows Klešta saved with id_grupe 40000.
                Ui.Get<ComboBox>(f, "grupe_box").SelectedIndex = 0;
                Ui.Press(f, "btn_upisi_novi", "Yes");
                Assert.Equal(new[] { "Alati", "Boje" }, Ui.Column(f, "naziv_grupe"));
                Assert.Equal(new[] { "Klešta", "Lakovi" }, Ui.Column(f, "naziv"));

                // Sorted by name the rows are Klešta, Lakovi, so row 1 is Lakovi, and its group
                // Boje must come back into the combo box.
                Ui.SelectRow(f, 1, doubleClick: true);
                Assert.Equal("Lakovi", Ui.Get<TextBox>(f, "naziv_programa").Text);
                Assert.Equal("Boje", Ui.Get<ComboBox>(f, "grupe_box").Text);
                Ui.Type(f, "Lazure");
                Ui.Press(f, "btn_izmena", "Yes");
                // The rename keeps Lazure's group at id 1, and Klešta keeps 40000.
                Assert.Equal(new[] { "Klešta:40000", "Lazure:1" }, Db.Lines("select naziv, id_grupe from pod_grupe order by naziv"));
            }
        }

        [Theory]
        [InlineData(typeof(frm_grupe), "   ", false)]
        [InlineData(typeof(frm_pod_grupe), "", true)]
        [InlineData(typeof(frm_pod_grupe), "Lakovi", false)]
        public void Save_without_a_name_or_a_group_writes_nothing(Type form, string name, bool pickGroup)
        {
            Db.Reset();
            Db.Exec("insert into grupe (naziv) values (@p0)", "Boje");
            using (var f = Ui.Open(form))
            {
                Ui.Press(f, "btn_novi");
                Ui.Type(f, name);
                if (pickGroup)
                    Ui.Get<ComboBox>(f, "grupe_box").SelectedIndex = 0;
                Ui.Press(f, "btn_upisi_novi");
            }
            // The sum stays 1, the Boje group inserted above, whichever case runs.
            Assert.Equal(new[] { "1" }, Db.Lines("select (select count(*) from grupe) + (select count(*) from pod_grupe)"));
        }

        [Theory]
        [InlineData(typeof(frm_grupe), "grupe", "pod_grupe", "id_grupe")]
        [InlineData(typeof(frm_pod_grupe), "pod_grupe", "artikli", "id_podgrupe")]
        [InlineData(typeof(frm_magacini), "mag", "prijemnica", "id_mag")]
        [InlineData(typeof(frm_magacini), "mag", "rn", "id_mag")]
        [InlineData(typeof(frm_magacini), "mag", "izlaz", "id_mag")]
        [InlineData(typeof(frm_programi), "programi", "prijemnica", "id_program")]
        [InlineData(typeof(frm_programi), "programi", "izlaz", "id_program")]
        public void Row_that_another_table_names_is_not_deleted(Type form, string table, string referencing, string column)
        {
            Db.Reset();
            Db.Exec("insert into " + table + " (id, naziv) values (@p0, @p1)", 40000, "Glavni");
            Db.Exec("insert into " + referencing + " (" + column + ") values (@p0)", 40000);
            using (var f = Ui.Open(form))
            {
                Ui.SelectRow(f, 0);
                Ui.Press(f, "btn_obrisi", "OK");
            }
            Assert.Single(Db.Rows("select id from " + table));
        }

        [Fact]
        public void Recalculation_rebuilds_lager_from_receipts_and_issues()
        {
            Db.Reset();
            // A stale lager row with invented values; the first recalculation, with no receipts or
            // issues, must remove it.
            Db.Exec("insert into lager (id_mag, id_art, stanje) values (@p0, @p1, @p2)", 9, 9, 99);
            using (var f = Ui.Open(typeof(rekalkulacija)))
            {
                Ui.Press(f, "filter", "OK");
                Assert.Empty(Db.Rows("select id from lager"));

                Db.Exec("insert into prijemnica (id, id_mag, godina) values (@p0, @p1, @p2), (@p3, @p4, @p2)", 1, 1, 2026, 2, 2);
                Db.Exec("insert into st_prijemnice (id_prijemnice, id_art, kolicina, nabavna_cena) values (@p0, @p1, @p2, @p3), (@p4, @p5, @p6, @p3), (@p0, @p1, @p7, @p6)",
                    1, 10, 10.5, 2.0, 2, 10, 4.0, 4.5);
                Db.Exec("insert into izlaz (id, id_mag) values (@p0, @p1), (@p2, @p3)", 1, 1, 2, 2);
                Db.Exec("insert into st_izlaz (id, id_izlaz, id_art, kolicina, prodajna_cena) values (@p0, @p1, @p2, @p3, @p4), (@p5, @p1, @p2, @p6, @p7), (@p8, @p9, @p10, @p6, @p7)",
                    1, 1, 10, 1.2, 3.5, 2, 2.0, 3.0, 3, 2, 11);
                Ui.Press(f, "filter", "OK");
            }

            // Warehouse 1 gets ulaz 15, izlaz 3.2, stanje 11.8 and price (10.5·2 + 4.5·4) / 15 =
            // 39 / 15 = 2.6; warehouse 2 gets 4 in, nothing out, price 2; article 11 gets no lager
            // row.
            Assert.Equal(new[] { "1:10:15:3.2:2.6:11.8", "2:10:4:0:2:4" },
                Db.Lines("select id_mag, id_art, ulaz, izlaz, nabavna_cena, stanje from lager order by id_mag, id_art"));
        }
    }
}
