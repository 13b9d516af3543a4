/*
 * Checks that a fresh Title holds 379 csFunction components of 379 kinds, one per kind, and that
 * MainUILink is its csTitleMainUI.
 */
using Xunit;

public class TitleTests
{
    [Fact]
    public void TitleStartsWithEachHandlerOnce()
    {
        string shown = Play.Scene("Title", "show\n");
        Assert.Contains("Title  [csUIMainManager, csTitleMainUI, 379 csFunction (379 kinds)]", shown);
        Assert.Same(csUIMainManager.instance.MainUILink, csUIMainManager.instance.GetComponent<csTitleMainUI>());
    }
}
