using System;
using System.Windows.Forms;

namespace galdaria
{
    static class Program
    {
        /// <summary>
        /// Opens the form whose class name is the one argument (frm_grupe, frm_pod_grupe, frm_magacini,
        /// frm_programi or rekalkulacija); with no argument, frm_grupe.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            new myClass().getDBParam();
            string forma = args.Length > 0 ? args[0] : "frm_grupe";
            Application.Run((Form)Activator.CreateInstance(Type.GetType("galdaria." + forma, true)));
        }
    }
}
