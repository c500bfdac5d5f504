namespace PhysExp
{
    /// <summary>
    /// The program's main window, which Module1.Main runs.
    /// </summary>
    public class Form1 : System.Windows.Forms.Form
    {
    }
}
