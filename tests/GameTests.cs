/*
 * Runs the program with a Jump press, then a Fire1 press, and checks the printed state of each
 * step and of the balloon before and after its wait.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;

[TestClass]
public class GameTests
{
    [TestMethod]
    public void RepairAndBalloon()
    {
        StringWriter output = new();
        Console.SetOut(output);
        Program.Main(["Jump", "Fire1"]);
        Assert.AreEqual("Jump: broken True, yellow, kinematic False, trigger , Untagged; player trigger \n"
            + "Fire1: broken False, yellow, kinematic True, trigger Asleep, Asleep; player trigger repair\n"
            + "balloon shown True\nballoon shown False\n", output.ToString());
    }
}
