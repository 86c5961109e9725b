/*
 * Holds a recipe as a list of items, each giving a component code, name, unit of measure and
 * quantity.
 */
using System.Collections.Generic;


namespace galdaria
{
    class receptura
    {
        public class Item
        {
            public string sifra_sastav { get; set; }
            public string naziv_sastava { get; set; }
            public string jm_sastav { get; set; }
            public double kolicina { get; set; }
        }

        public List<Item> recept { get; set; }

    }


}
