/*
 * Runs Program.Main with chosen arguments and checks the captured console output, both the text
 * printed each frame and the final status line, as well as the mouse-look state of the scene left
 * behind.
 */
using UnityEngine;
using Xunit;

public class Tests
{
    static string Run(params string[] args)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        Program.Main(args);
        return output.ToString();
    }

    [Theory]
    [InlineData("head", "0", true)]
    [InlineData("chest", "0", true)]
    [InlineData("leg", "0", false)]
    [InlineData("head", "3", false)]
    public void Shot(string tag, string x, bool shot) => Assert.EndsWith($"enemy shot: {shot}, mouse look on: {!shot}\n", Run("Go", tag, x));

    [Theory]
    [InlineData("ab", "a\na\nab\nab\n")]
    [InlineData("", "\n")]
    public void Typing(string text, string typed) => Assert.StartsWith(typed + "start button shows: True", Run(text, "leg", "0"));

    [Fact]
    public void Stop_mouse_look()
    {
        Run("", "leg", "0");
        // This works because the static scene keeps Main's objects until the next run clears it.
        var player = GameObject.FindGameObjectWithTag("Player");
        player.GetComponent<tutorial_shoot>().make_mouse_look_script_false();
        Assert.False(player.GetComponent<MouseLook>().enabled);
    }
}
