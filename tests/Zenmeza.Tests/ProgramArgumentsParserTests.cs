/*
 * Checks how ProgramArgumentsParser turns command-line switches into a name-to-value dictionary,
 * and which inputs it refuses.
 */
using System.Collections.Generic;
using LorreNor.Hosting;
using Xunit;
using Names = LorreNor.Hosting.ProgramArgumentsParser.ParameterNames;

namespace Zenmeza.Tests
{
    public class ProgramArgumentsParserTests
    {
        [Fact]
        public void ReadsStartParameters()
        {
            IDictionary<string, string> p;
            Assert.True(ProgramArgumentsParser.TryParseArguments(
                new[] { "host.exe", "/debug", "-QUIET", "/noWait", "/config=c:\\a=b.config", "/role=web", "/?" }, out p));
            Assert.Equal(6, p.Count);
            // A switch without "=" is stored with an empty value.
            Assert.Equal("", p[Names.Debug]);
            Assert.True(p.ContainsKey(Names.Quiet));
            Assert.True(p.ContainsKey(Names.NoWait));
            // The value is split at the first "=" only, so the rest is kept whole.
            Assert.Equal("c:\\a=b.config", p[Names.Config]);
            Assert.Equal("web", p[Names.Role]);
            Assert.True(p.ContainsKey(Names.Help));
        }

        [Theory]
        [InlineData("host.exe", "config.xml")]
        [InlineData("host.exe", "/role=a", "-Role=b")]
        public void RefusesPlainArgumentsAndRepeats(params string[] args)
        {
            IDictionary<string, string> p;
            Assert.False(ProgramArgumentsParser.TryParseArguments(args, out p));
            Assert.Null(p);
        }
    }
}
