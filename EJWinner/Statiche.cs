/*
 * Holds application-wide state in public static fields: file paths, the archive, the license flag,
 * a Sistema instance and two constants. It also offers a shared grid styling helper.
 * Program.Startup assigns the paths, the archive and the license flag, so until it runs the paths
 * are empty and archivio is null.
 */
using EuroJackpot_DL;
using System.Windows.Forms;

namespace EJWinner
{
    class Statiche
    {
        public static string DBFileName = "";
        public static Archivio archivio = null;

        /// <summary>
        /// Set to true only in Program.Startup, when the activation check passes.
        /// </summary>
        public static bool licenziato = false;

        public static string ExecutionPath = "";

        public static string configFileName = "";

        /// <summary>
        /// Created when the type is initialized, independently of Startup.
        /// </summary>
        public static Sistema sistema = new Sistema();

        public static int MAX_NUMERI_INTEGRALE = 10;

        /// <summary>
        /// Passed to Activation together with configFileName.
        /// </summary>
        public static int uniqueSoftwareId = 28;

        /// <summary>
        /// Makes the grid read-only with single full-row selection and fixed-size 24-pixel headers
        /// that use white text on CornflowerBlue.
        /// </summary>
        public static void SetGridStyle(DataGridView dgw)
        {
            dgw.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            dgw.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dgw.AllowUserToAddRows = false;
            dgw.ReadOnly = true;
            dgw.RowHeadersVisible = false;
            dgw.AllowUserToDeleteRows = false;
            dgw.AllowUserToOrderColumns = false;
            dgw.AllowUserToResizeColumns = false;
            dgw.AllowUserToResizeRows = false;
            dgw.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            // Without this, the system theme draws the headers and the custom header colors have
            // no effect.
            dgw.EnableHeadersVisualStyles = false;
            dgw.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.White;
            dgw.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dgw.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgw.ColumnHeadersHeight = 24;
            dgw.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Selected rows show black text on Lavender, not the default highlight colors.
            dgw.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            dgw.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Lavender;
            dgw.MultiSelect = false;
        }

    }
}
