/*
 * Checks, without starting any process, the rules a link is read by. Options are bound to
 * properties by the prefix in each property's Description. A browser-encoded link is decoded into
 * SessionConfig's positional fields. Mode numbers are parsed only when the enum defines them. The
 * hash helpers agree between file and byte input.
 */
using System.ComponentModel;
using System.IO;
using System.Reflection;
using telrorix.AddIn.Core.Enums;
using telrorix.AddIn.Core.Utils;
using telrorix.Data.Enums;
using Xunit;

namespace telrorix.AddIn.Tests
{
    /// <summary>
    /// The rules a link is read by: option keys, the browser's encoding, hashes and the mode.
    /// </summary>
    public class LinkRulesTests
    {
        /// <summary>
        /// Keys "a" and "a1" share a prefix, so one parameter can match both properties. The
        /// non-default starting values (-1, true, 7) show which properties a call left untouched.
        /// </summary>
        public class Options
        {
            [Description("a")]
            public int Short { get; set; } = -1;
            [Description("a1")]
            public string Mode { get; set; }
            [Description("i")]
            public bool Flag { get; set; }
            [Description("j")]
            public bool Other { get; set; } = true;
            [Description("c")]
            public long Time { get; set; } = 7;
        }

        [Fact]
        public void SetUrlParams_FirstPrefixMatchWins_BoolAndUnparsedNumbers()
        {
            var o = new Options();
            // Each property takes the first parameter that starts with its key. Short matches
            // "a12" and gets 12, and Mode also matches "a12" first and gets the rest, "2", so
            // "a13" reaches neither. "iTRUE" is read case-insensitively and the unparsable "jx"
            // gives false. "c12x" is not a number, so Time keeps 7.
            UrlHelper.SetUrlParams(new[] { "a12", "a13", "iTRUE", "jx", "c12x" }, typeof(Options), BindingFlags.Public | BindingFlags.Instance, o);

            Assert.Equal(12, o.Short);
            Assert.Equal("2", o.Mode);
            Assert.True(o.Flag);
            Assert.False(o.Other);
            Assert.Equal(7, o.Time);

            // Flag staying true after "i1" shows that "1" is read as true, since the unparsable
            // "jx" above gave false.
            UrlHelper.SetUrlParams(new[] { "i1", "jfalse" }, typeof(Options), BindingFlags.Public | BindingFlags.Instance, o);
            Assert.True(o.Flag);
            Assert.False(o.Other);
        }

        [Fact]
        public void SessionConfig_ReadsPositionsOptionsAndAutoclose_FromABrowsersLink()
        {
            var config = new telrorix.AddIn.Core.SessionConfig();
            // The link arrives as a browser hands it over, with backslashes as %5C and a trailing
            // quote. After decoding, the fields are read by position: auth token, proxy URL,
            // second token, then options. Here "a16" selects the mode and "x1" carries "druk".
            config.Load("telrorix:%5C%5Ctok1%5Chttp://127.0.0.1:1/proxy%5Ctok2%5Ca16%5Cautoclose%5C9%5C91024%5Cx1druk\"");

            Assert.Equal(@"telrorix:\\tok1\http://127.0.0.1:1/proxy\tok2\a16\autoclose\9\91024\x1druk", config.TelrorixParam);
            Assert.Equal("tok1", config.Auth);
            Assert.Equal("http://127.0.0.1:1/proxy", config.ProxyUrl);
            Assert.Equal("tok2", config.AuthPorownanie);
            Assert.Equal(AddInModes.PODPIS_DOMAIN_HURT, config.Mode);
            Assert.True(config.AutoExit);
            Assert.Equal("druk", config.Xml);
            // The chunk size ends at 65536 bytes, although the link carries the "9" and "91024"
            // pieces.
            Assert.Equal(64 * 1024, config.SaveChunkSize);

            config = new telrorix.AddIn.Core.SessionConfig();
            // The empty third position gives an empty second token. Without an "a1" option the
            // mode stays DEFAULT, and without "autoclose" AutoExit stays false.
            config.Load(@"telrorix:\\tok\url\\x1druk");
            Assert.Equal(string.Empty, config.AuthPorownanie);
            Assert.Equal(AddInModes.DEFAULT, config.Mode);
            Assert.False(config.AutoExit);
        }

        [Fact]
        public void BrowserEncodedLink_IsTurnedBackIntoBackslashes()
        {
            // Only uppercase "%5C" is decoded, as the next line shows by leaving "%5c" alone. The
            // trailing quote is gone after UrlFilter, while the quote inside "ab\"c" survives.
            Assert.Equal(@"telrorix:\\tok\url\a10", UrlHelper.UrlFilter(UrlHelper.HtmlEncode("telrorix:%5C%5Ctok%5Curl%5Ca10\"")));
            Assert.Equal("abc%5c", UrlHelper.HtmlEncode("abc%5c"));
            Assert.Equal("ab\"c", UrlHelper.UrlFilter("ab\"c"));
        }

        [Fact]
        public void EnumHelperTryParse_TakesDefinedNumbersOnly()
        {
            Assert.True(EnumHelper.TryParse("7", out AddInModes mode));
            Assert.Equal(AddInModes.PODPIS_HURT2, mode);
            Assert.False(EnumHelper.TryParse("8", out mode));
            Assert.False(EnumHelper.TryParse("PODPIS", out mode));
            // A failed parse leaves the out value at DEFAULT, and a member name such as "PODPIS"
            // counts as a failure just like an undefined number.
            Assert.Equal(AddInModes.DEFAULT, mode);
        }

        [Fact]
        public void HashHelper_FileAndBytesDigestsAgree_MissingFileGivesEmpty()
        {
            var path = Path.GetTempFileName();
            var bytes = new byte[] { 1, 2, 3, 250 };
            File.WriteAllBytes(path, bytes);

            // FileMD5 returns the lowercase form of the byte digest, so only the byte result needs
            // lowering.
            Assert.Equal(HashHelper.MD5(bytes).ToLowerInvariant(), HashHelper.FileMD5(path));
            Assert.Equal(HashHelper.SHA1(bytes), HashHelper.Hash64(bytes));
            // 28 characters is Base64 of the 20-byte SHA-1 digest: ceil(20 / 3) = 7 groups of 4
            // characters.
            Assert.Equal(28, HashHelper.SHA1(bytes).Length);
            File.Delete(path);
            // A file that no longer exists gives an empty string rather than an exception.
            Assert.Equal(string.Empty, HashHelper.FileMD5(path));
        }
    }
}
