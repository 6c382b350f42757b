using System.Windows.Forms;
using Xunit;
using ZenteTec.SmartBrowser.Mui;
using ZenteTec.SplitExtentions.HelperClasses;

namespace ZenteTec.Tests;

public class LocalizationTests
{
    [Fact]
    public void GetString_GivesTheDefaultOrElseTheCode()
    {
        Assert.Equal("Default", SmartBrowserMui.GetString("code", "Default"));
        Assert.Equal("code", SmartBrowserMui.GetString("code"));
    }

    [Fact]
    public void SetControlsText_CaptionsTaggedControlsAtAnyDepthWithTheirTextAsDefault()
    {
        var inner = new Label { Tag = "lblInner", Text = "" };
        var untagged = new Label { Text = "keep" };
        var panel = new Panel { Tag = "pnl", Text = "Panel" };
        panel.Controls.Add(inner);
        var form = new Form { Text = "" };
        form.Controls.Add(panel);
        form.Controls.Add(untagged);

        SmartBrowserMui.SetControlsText(form);

        Assert.Equal("lblInner", inner.Text);
        Assert.Equal("Panel", panel.Text);
        Assert.Equal("keep", untagged.Text);
        Assert.Equal("", form.Text);
    }

    [Fact]
    public void LocalizedAttribute_WrapsTheCaptionInPrefixAndPostfix()
    {
        Assert.Equal("[Length]", new LocalizedAttributeSplitExtensions("key", "Length", "[", "]").Description);
        Assert.Equal("key", new LocalizedAttributeSplitExtensions("key", "").Description);
    }
}
