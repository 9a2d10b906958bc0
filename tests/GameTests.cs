using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
    readonly StringWriter console = new StringWriter();

    public GameTests()
    {
        Console.SetOut(console);
        Player.Load(0);
    }

    // Plays the typed lines and returns the screen the last one leaves.
    string Play(params string[] lines)
    {
        string screen = null;
        foreach (string line in lines)
        {
            screen = Player.Play(line);
        }
        return screen;
    }

    [Fact]
    public void TitlePlayGoesToTheMenuAndItsButtonsOpenPages()
    {
        Play("PressRate", "PressMore", "PressDORTEREN");
        Assert.Contains("open https://play.google.com/store/apps/details?id=com.WeltaRen.DontSayIt\nopen http://weltaren.com/\nopen http://weltaren.com/", console.ToString());
        Assert.Equal("[1Menu]\n", Play("PressPlay"));
    }
}
