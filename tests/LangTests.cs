/*
 * Checks the lang labels through reflection: every public static string property must have text
 * and equal the ResourceManager lookup under its own name, unknown keys give null, and a culture
 * without its own resources gets the neutral text.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using LanguagePack;
using Xunit;

public class LangTests
{
    static readonly PropertyInfo[] Labels = typeof(lang)
        .GetProperties(BindingFlags.Public | BindingFlags.Static)
        .Where(p => p.PropertyType == typeof(string))
        .ToArray();

    [Fact]
    public void EveryTypedLabelHasText()
    {
        // Pins the label count, so adding or removing a label fails here until this number
        // changes.
        Assert.Equal(171, Labels.Length);
        Assert.All(Labels, p => Assert.False(string.IsNullOrEmpty((string)p.GetValue(null)), p.Name));
        Assert.Equal("User Name", lang.UserName);
    }

    [Fact]
    public void LookupByKeyMatchesTypedLabelAndUnknownKeyIsNull()
    {
        Assert.All(Labels, p => Assert.Equal((string)p.GetValue(null), lang.ResourceManager.GetString(p.Name, lang.Culture)));
        Assert.Null(lang.ResourceManager.GetString("NoSuchKey", lang.Culture));
    }

    [Fact]
    public void CultureWithoutResourcesFallsBackToNeutralText()
    {
        try
        {
            lang.Culture = new CultureInfo("fr-FR");
            Assert.Equal("Save", lang.Save);
            Assert.Equal("Account Receivable Date", lang.ResourceManager.GetString("AccountReceivableDate", lang.Culture));
        }
        finally
        {
            // lang.Culture is static and shared, so it is reset even when an assert fails, keeping
            // other tests off fr-FR.
            lang.Culture = null;
        }
    }
}
