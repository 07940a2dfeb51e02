/*
 * Checks how CommandLineParser.SplitArguments turns one line into an ArrayList: semicolons
 * separate items, leading spaces are dropped, quotes keep separators inside an item, a doubled
 * quote inside quotes gives one quote, and a null line gives an empty list.
 */
using System.Collections;
using Xunit;

public class CommandLineParserTests
{
    [Fact]
    public void SplitsOnSemicolonsAndKeepsQuotedSeparatorsAndQuotes()
    {
        Assert.Equal(new ArrayList { "a b", "c" }, CommandLineParser.SplitArguments("  a b;c"));
        Assert.Equal(new ArrayList { "x;y", "z" }, CommandLineParser.SplitArguments("\"x;y\" ;z"));
        Assert.Equal(new ArrayList { "a\"b" }, CommandLineParser.SplitArguments("\"a\"\"b\""));
    }

    [Fact]
    public void AnUnclosedOrMisplacedQuoteDiscardsEverything()
    {
        Assert.Empty(CommandLineParser.SplitArguments("a;\"b"));
        // Text straight after a closing quote counts as malformed, just like an unclosed quote,
        // and empties the whole result.
        Assert.Empty(CommandLineParser.SplitArguments("\"a\"b;c"));
        Assert.Empty(CommandLineParser.SplitArguments("a\"b"));
    }

    [Fact]
    public void ANullLineGivesNoArguments()
    {
        Assert.Empty(CommandLineParser.SplitArguments(null));
    }
}
