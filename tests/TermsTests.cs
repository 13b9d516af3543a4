/*
 * Checks the terms panel on the Title scene: OK shows only while both boxes are ticked, the texts
 * follow the language, and Cancel quits. Shows splits the output at each Title dump, so element 0
 * is what came before the first show.
 */
using System;
using Xunit;

public class TermsTests
{
    const string Terms = "click Title/Terms/AgreeTerms/CheckBox\n";
    const string Privacy = "click Title/Terms/IdentityTerms/CheckBox\n";

    static string[] Shows(string argInput)
    {
        return Play.Scene("Title", argInput, "language=English").Split(new[] { "Title  [" }, StringSplitOptions.None);
    }

    [Fact]
    public void OkShowsOnlyWhileBothBoxesAreTicked()
    {
        // shows[1] comes after ticking the terms only, shows[2] after ticking both, and shows[3]
        // after unticking the terms.
        string[] shows = Shows(Terms + "show\n" + Privacy + "show\n" + Terms + "show\n");
        Assert.DoesNotContain("OKBtn  [csBtn]", shows[1]);
        Assert.Contains("OKBtn  [csBtn]", shows[2]);
        Assert.DoesNotContain("OKBtn  [csBtn]", shows[3]);
    }

    [Fact]
    public void TextsFollowTheLanguage()
    {
        Assert.Contains("label Title/Terms/BtnSet/Texture/Label: Do you agree to the terms of services?", Play.Scene("Title", "", "language=English"));
        // Clicking the Korean button switches the panel's texts without reloading the scene.
        string shown = Play.Scene("Title", "click Title/Language/Korean\nshow\n", "language=English");
        Assert.Contains("UILabel: \"약관에 동의하시겠습니까?\"", shown);
        Assert.Contains("UILabel: \"㈜ DORVIREN Games 개인정보취급방침\"", shown);
    }

    [Fact]
    public void CancelEndsTheGame()
    {
        // Nothing is printed after quit, not even the last show.
        Assert.EndsWith("quit\n", Play.Scene("Title", "click Title/Terms/BtnSet/CancleBtn\nshow\n"));
    }
}
