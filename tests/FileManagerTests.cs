/*
 * Drives the website file manager for website 1 through its HTTP actions, and checks each result
 * by reading the folder listing back. Op posts an action on top of a base form of website and
 * path, and requires a JSON success flag. List fetches the right-hand folder pane for a path. Most
 * tests pair one or more Op calls with List checks, so the effect of an action is only seen
 * through the listing markup.
 */
using System.Collections.Generic;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class FileManagerTests : PanelTest
    {
        public FileManagerTests(PanelFixture panel) : base(panel) { }

        /// <summary>
        /// Pairs is read as name, value, name, value. An odd count makes pairs[i + 1] run past the
        /// end and throw IndexOutOfRangeException. Later pairs overwrite the defaults, so passing
        /// "path" replaces /wwwroot.
        /// </summary>
        private void Op(string action, params string[] pairs)
        {
            var form = new Dictionary<string, string> { { "websiteId", "1" }, { "path", "/wwwroot" } };
            for (var i = 0; i < pairs.Length; i += 2) form[pairs[i]] = pairs[i + 1];
            // Matches the raw serialized text, so the JSON must have no space between the colon
            // and true.
            Assert.Contains("\"IsSuccess\":true", Post("WebsiteIO/" + action, form));
        }

        /// <summary>
        /// The path is appended without URL encoding, so a path containing &amp; or spaces changes
        /// the query string.
        /// </summary>
        private string List(string path) => Get("WebsiteIO/FoldersRight?websiteId=1&path=" + path);

        [Fact]
        public void WebsiteDashboardSectionHostsTheRootFolderAndItsToolbar()
        {
            Assert.Contains("foldermanagersection", Get("Websites/WebsiteDashboard?websiteId=1"));
            var manager = Get("WebsiteIO/FolderMgr?websiteId=1");
            // In the markup the root folder link is HTML-encoded: & appears as &amp; and / appears
            // as %2F.
            Assert.Contains("/WebsiteIO/FoldersRight?websiteId=1&amp;path=%2F", manager);
            Assert.Contains("onclick=\"WebsideIO.NewItem('Folder');\"", manager);
            Assert.Contains("onclick=\"WebsideIO.Upload();\"", manager);
            Assert.Contains("id=\"NewFolderTemplate\"", Get("WebsiteIO/FoldersRight?websiteId=1"));
        }

        [Fact]
        public void FolderIsCreatedAndListed()
        {
            Op("NewItem", "name", "uploads", "objectType", "Folder");
            Assert.Contains("data-name=\"uploads\" data-objtype=\"Folder\"", List("/wwwroot"));
        }

        [Fact]
        public void FileIsRenamed()
        {
            Op("Rename", "name", "old.txt", "newName", "new.txt");
            Assert.Contains("new.txt", List("/wwwroot"));
            Assert.DoesNotContain("old.txt", List("/wwwroot"));
        }

        [Fact]
        public void FileIsDeleted()
        {
            Op("Delete", "names", "trash.tmp");
            Assert.DoesNotContain("trash.tmp", List("/wwwroot"));
        }

        [Fact]
        public void FileIsCopiedAndFolderMoved()
        {
            Op("CopyMove", "names", "index.htm", "target", "/wwwroot/images");
            Assert.Contains("index.htm", List("/wwwroot/images"));
            // With cut set to true, the css folder moves to the site root instead of being copied.
            // That is why it leaves /wwwroot and its file turns up under /css.
            Op("CopyMove", "names", "css", "target", "/", "cut", "true");
            Assert.DoesNotContain("data-name=\"css\"", List("/wwwroot"));
            Assert.Contains("site.css", List("/css"));
        }

        [Fact]
        public void FolderIsZippedAndUnzipped()
        {
            Op("Zip", "names", "docs");
            // The folder is deleted after it is zipped, so the later listing of /wwwroot/docs can
            // only succeed from the archive's contents.
            Op("Delete", "names", "docs");
            Assert.DoesNotContain("data-name=\"docs\"", List("/wwwroot"));
            Op("Unzip", "name", "docs.zip");
            Assert.Contains("readme.txt", List("/wwwroot/docs"));
        }

        [Fact]
        public void FileIsEditedAndDownloaded()
        {
            // The editor shows the file's markup HTML-encoded. Download returns the saved text
            // exactly as posted.
            Assert.Contains("&lt;h1&gt;Hello", Get("WebsiteIO/EditFile?websiteId=1&path=/wwwroot&name=index.htm"));
            Op("SaveFile", "name", "index.htm", "content", "<p>edited</p>");
            Assert.Equal("<p>edited</p>", Get("WebsiteIO/Download?websiteId=1&path=/wwwroot&name=index.htm"));
        }

        [Fact]
        public void AnEmptyNameIsRefused()
        {
            // A name made of a single space counts as empty, and the response reports the refusal
            // as InvalidName.
            Assert.Contains("InvalidName", Post("WebsiteIO/NewItem", new Dictionary<string, string> { { "websiteId", "1" }, { "path", "/wwwroot" }, { "name", " " }, { "objectType", "File" } }));
        }
    }
}
