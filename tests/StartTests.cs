/*
 * Checks that a new Scene opens on the name box and the start labels, with no help page or panel
 * showing.
 */
using Xunit;

public class StartTests
{
    [Fact]
    public void TheStartShowsTheStartLabelsAndTheNameBox()
    {
        string screen = new Scene().Screen;
        Assert.Contains("name box: enter your name here", screen);
        Assert.Contains("left: [Player1]   right: [Help]", screen);
        Assert.DoesNotContain("help page", screen);
        Assert.DoesNotContain("panel", screen);
    }
}
