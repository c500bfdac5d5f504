/*
 * The idle handler closes the first open form and records its type, so Main returns 0 and the test
 * can check that the form was Form1.
 */
using System.Windows.Forms;
using Xunit;

public class StartTests
{
    [Fact]
    public void MainRunsTheMainWindowUntilItIsClosed()
    {
        System.Type shown = null;
        System.EventHandler close = (sender, e) => {
            Form form = Application.OpenForms[0];
            shown = form.GetType();
            form.Close();
        };
        Application.Idle += close;
        try {
            Assert.Equal(0, Module1.Main(new string[0]));
        }
        finally {
            Application.Idle -= close;
        }
        Assert.Equal(typeof(PhysExp.Form1), shown);
    }
}
