using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.IO;
using BRARENEX.Web.Models.Website;

namespace BRARENEX.Web.Controllers
{
    /// <summary>The file manager of a website: the content of a folder and uploading files into it.</summary>
    public class WebsiteIOController : Controller
    {
        private const int MaxContentLength = 4096;

        public ActionResult FoldersRight(int websiteId, string path = "/")
        {
            var site = Site(websiteId);
            if (site == null)
            {
                return HttpNotFound();
            }
            ViewBag.IsWindows = ViewBag.IsAclAllowed = site.ServerType == "Windows";
            var items = BackendStore.List<FileFolderModel>("WebsiteFile").Where(f => f.WebsiteId == websiteId && f.Path == Folder(path))
                .OrderBy(f => f.ObjectType == "Folder" ? 0 : 1).ThenBy(f => f.Name).ToList();
            return PartialView(new FileFolderListModel { SubFolderStructure = items });
        }

        public ActionResult Upload(int websiteId, string path = "")
        {
            return Site(websiteId) == null ? (ActionResult)HttpNotFound() : UploadView(websiteId, path, null, false);
        }

        /// <summary>Puts the chosen files (files[0..2]) into the folder BasePath of the website.</summary>
        [HttpPost]
        public ActionResult UploadFiles(int websiteId, string basePath = "")
        {
            if (Site(websiteId) == null)
            {
                return HttpNotFound();
            }
            var files = Enumerable.Range(0, Request.Files.Count).Select(i => Request.Files[i]).Where(f => f != null && f.ContentLength > 0).ToList();
            if (!files.Any() || files.Any(f => f.ContentLength > MaxContentLength * 1024))
            {
                return UploadView(websiteId, basePath, Localizer.T("file-mgr", files.Any() ? "FileTooLarge" : "ChooseAFile"), false);
            }
            foreach (var file in files)
            {
                var name = System.IO.Path.GetFileName(file.FileName);
                var existing = BackendStore.List<FileFolderModel>("WebsiteFile").FirstOrDefault(f => f.WebsiteId == websiteId && f.Path == Folder(basePath) && f.Name == name);
                BackendStore.Save("WebsiteFile", new FileFolderModel
                {
                    WebsiteFileId = existing == null ? 0 : existing.WebsiteFileId, WebsiteId = websiteId, Path = Folder(basePath), Name = name,
                    ObjectType = "File", Size = (file.ContentLength + 1023) / 1024, ModifiedTime = DateTime.Now.ToHCDateString(true)
                });
            }
            return UploadView(websiteId, basePath, Localizer.T("file-mgr", "FilesUploaded"), true);
        }

        private ActionResult UploadView(int websiteId, string path, string message, bool ok)
        {
            ViewBag.WebsiteId = websiteId;
            ViewBag.Path = path ?? "";
            ViewBag.MaxContentLength = MaxContentLength + " KB";
            ViewBag.FilesUploadedMsg = message;
            ViewBag.IsSuccess = ok ? 1 : 0;
            return View("Upload");
        }

        private static string Folder(string path)
        {
            return string.IsNullOrEmpty(path) ? "/" : path;
        }

        private static WebsiteModel Site(int websiteId)
        {
            var site = BackendStore.Get<WebsiteModel>("Website", websiteId);
            return site != null && WebsitesController.Mine(site) ? site : null;
        }
    }
}
