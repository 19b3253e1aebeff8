using System;
using System.Windows.Forms;

namespace DataRecorder
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();

            using (FormSelect formSelect = new FormSelect())
            {
                if (formSelect.ShowDialog() == DialogResult.OK)
                {
                    Console.WriteLine(formSelect.m_strInterface + " " + formSelect.m_strDevice);
                }
            }
        }
    }
}
