using System;
using System.Windows.Forms;

namespace PortalConfiguration
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(CreateForm());
        }

        /// <summary>
        /// A plain form sized to the panel, which the panel closes after a successful save.
        /// </summary>
        internal static Form CreateForm()
        {
            uctDMS panel = new uctDMS { Dock = DockStyle.Fill };
            Form form = new Form { ClientSize = panel.Size };
            form.Controls.Add(panel);
            return form;
        }
    }
}
