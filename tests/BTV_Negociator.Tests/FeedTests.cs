/*
 * Reads a NetFlix RSS feed from a temporary folder through FeedServer, which is made the
 * process-wide default web proxy. One selection of cboxNetFlix has a feed file and fills the tree.
 * Another has none, so it gets a 404, must leave the tree's node count unchanged and must log the
 * problem. The finally block restores the proxy and stops the listener even when an assertion
 * fails.
 */
namespace BTV_Negociator.Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using System.Windows.Forms;
    using Xunit;

    /// <summary>The NetFlix queue read through the feed stand-in, set as the proxy.</summary>
    public class FeedTests
    {
        [Fact]
        public void TheNetFlixFeedFillsItsTreeAndAMissingFeedLeavesItAsItWas()
        {
            string feeds = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(Path.Combine(feeds, "rss.netflix.com"));
            // FeedServer drops the leading slash of path and query and adds .xml, so this file
            // answers rss.netflix.com/Top100RSS with no query.
            File.WriteAllText(Path.Combine(feeds, "rss.netflix.com", "Top100RSS.xml"),
                "<rss><channel><item><title>1- Iron Coast</title></item><item><title>2- Not Listed</title></item></channel></rss>");
            // Port 0 lets the system choose a free port, which is read back from LocalEndpoint.
            TcpListener server = FeedServer.Program.Start(0, feeds);
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", ((IPEndPoint)server.LocalEndpoint).Port);
            try
            {
                Program.Sta(() =>
                {
                    Negociator form = Program.Start("secret");
                    Program.Forward<ComboBox>(form, "cboxNetFlix").SelectedIndex = 1;
                    Program.Press(form, "btnNetFlixID");
                    TreeView tree = Program.Get<TreeView>(form, "tvNetFlix");
                    // Of the two feed items, only Iron Coast appears, labelled with its channel,
                    // and the second top node stays empty.
                    Assert.Equal(new[] { "7 - Iron Coast" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                    Assert.Empty(tree.Nodes[1].Nodes);
                    int nodes = tree.Nodes.Count;

                    Program.Get<ComboBox>(form, "cboxNetFlix").SelectedIndex = 2;
                    Program.Press(form, "btnNetFlixID");
                    Assert.Equal(nodes, tree.Nodes.Count);
                    Assert.Contains("NetFlix: There was a problem...", Program.Log(form));
                    form.Close();
                });
            }
            finally
            {
                WebRequest.DefaultWebProxy = proxy;
                server.Stop();
            }
        }
    }
}
