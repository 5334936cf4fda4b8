using System;
using System.Windows.Forms;

public static class Program
{
    /// <summary>
    /// The data that the next form opened works on.
    /// </summary>
    public static class DataStore
    {
        public static BindingSource ds;
    }

    [STAThread]
    private static void Main()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        Application.Run(new MainForm());
    }
}
