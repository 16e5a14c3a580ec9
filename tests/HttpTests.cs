/*
 * Drives the HttpJob app from the jobs build in two ways. The first runs it through AppMain's own
 * start, where AppMain's answer to the app's POST shows up in its dialog. The second runs it
 * through AppRunner.RunApp with an AppInfo whose HttpCb records every request the app makes.
 */
using System.Collections;
using System.Collections.Generic;
using iAppli;
using JavaCore;
using Xunit;

namespace Tests
{
    public class HttpTests
    {
        [Fact]
        public void PostIsAnsweredByAppMainsProxy()
        {
            var (output, _) = AppRunner.RunMain(AppRunner.Folder(0, "jobs", "HttpJob", "DoJa-3.5"), "0\n");
            Assert.Contains(AppRunner.Dialog("HTTP", "49 49"), output);
        }

        [Fact]
        public void CallbackGetsTheUrlAndTheBodysPairs()
        {
            List<(string url, Hashtable query)> posts = new List<(string, Hashtable)>();
            AppInfo info = AppRunner.Info();
            // HttpCb takes one argument and returns the callback for each request. This recorder
            // ignores that argument, stores the url and the body's pairs, and answers every
            // request with one byte.
            info.HttpCb = https => (env, url, query) => {
                posts.Add((url, query));
                return new byte[] { 7 };
            };
            AppRunner.RunApp(AppRunner.Place(AppRunner.NewRoot(), 0, "jobs", "HttpJob", "DoJa-3.5"), info);
            Assert.Equal(2, posts.Count);
            Assert.Equal("http://example/score", posts[0].url);
            Assert.Equal(2, posts[0].query.Count);
            Assert.Equal("1", posts[0].query["a"]);
            Assert.Equal("2", posts[0].query["b"]);
            Assert.Equal("http://example/empty", posts[1].url);
            // Assert.Empty throws on null, so an empty body must still give an empty table and not
            // null.
            Assert.Empty(posts[1].query);
        }
    }
}
