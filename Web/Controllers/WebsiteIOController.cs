/*
 * Keeps a website's files and folders as flat records of the "WebsiteFile" store, each with a Path
 * (its parent folder, as "/a/b") and a Name, and serves listing, upload, creation, rename, delete,
 * copy/move, zip, unzip, download and text editing over them. Every action first resolves the
 * website through Site, which yields null when the site is missing or WebsitesController.Mine
 * rejects it. It then works on records found by Item (one entry of a folder) or Inside (everything
 * below a full path). A folder holds no child list: its subtree is every record whose Path equals,
 * or starts with, its full path plus "/", so renaming, moving or copying a folder rewrites that
 * prefix on each descendant. Content is stored as base64 text and sizes as kilobytes rounded up;
 * POST actions answer with JSON through Answer.
 */
using System;
using System.Collections.Generic;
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
        /// <summary>
        /// In kilobytes: UploadFiles compares each file against it times 1024 bytes, and UploadView
        /// shows it with " KB".
        /// </summary>
        private const int MaxContentLength = 4096;

        /// <summary>The file manager section of the website dashboard: it hosts the listing of the root folder.</summary>
        public ActionResult FolderMgr(int websiteId)
        {
            ViewBag.WebsiteId = websiteId;
            return PartialView();
        }

        public ActionResult FoldersRight(int websiteId, string path = "/")
        {
            var site = Site(websiteId);
            if (site == null)
            {
                return HttpNotFound();
            }
            // Both flags are true only when ServerType is exactly "Windows"; the comparison is
            // case-sensitive.
            ViewBag.IsWindows = ViewBag.IsAclAllowed = site.ServerType == "Windows";
            // The stored Path is compared with Folder(path), not NormalizePath, so only an empty
            // path is mapped to "/". Folders sort before files, then each group sorts by name.
            var items = BackendStore.List<FileFolderModel>("WebsiteFile").Where(f => f.WebsiteId == websiteId && f.Path == Folder(path))
                .OrderBy(f => f.ObjectType == "Folder" ? 0 : 1).ThenBy(f => f.Name).ToList();
            return PartialView(new FileFolderListModel { SubFolderStructure = items });
        }

        /// <summary>The picker of the WebsiteBrowse editor template: the website's folders (and files unless skipFiles) by full path.</summary>
        public ActionResult Browse(int websiteId, bool skipFiles = false)
        {
            // Inside with "" matches every record of the site, because every stored Path starts
            // with "/". Each record becomes its full path, e.g. Path "/wwwroot", Name "a.css"
            // gives "/wwwroot/a.css". An unknown site gives an empty list, not 404.
            var entries = Site(websiteId) == null ? new List<string>() : Inside(websiteId, "").Where(f => !skipFiles || f.ObjectType == "Folder")
                .Select(f => Child(f.Path, f.Name)).OrderBy(f => f).ToList();
            return PartialView("BrowseList", entries);
        }

        public ActionResult Upload(int websiteId, string path = "")
        {
            // The cast gives both branches of the conditional a common type.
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
            // Empty slots (an input left without a file) are dropped, so filling any one input is
            // enough.
            var files = Enumerable.Range(0, Request.Files.Count).Select(i => Request.Files[i]).Where(f => f != null && f.ContentLength > 0).ToList();
            // One oversized file refuses the whole batch before anything is saved: the limit is
            // 4096 * 1024 = 4,194,304 bytes, so a 4,194,305-byte file fails. The message is
            // FileTooLarge when files remain and ChooseAFile when none do.
            if (!files.Any() || files.Any(f => f.ContentLength > MaxContentLength * 1024))
            {
                return UploadView(websiteId, basePath, Localizer.T("file-mgr", files.Any() ? "FileTooLarge" : "ChooseAFile"), false);
            }
            foreach (var file in files)
            {
                // GetFileName drops any directory part the client put in the file name.
                var name = System.IO.Path.GetFileName(file.FileName);
                // A same-named record in the folder is overwritten by reusing its id; id 0 saves a
                // new record, as CopyMove also relies on. Size rounds up: 1 byte gives 1, 1024
                // gives 1, 1025 gives 2.
                var existing = BackendStore.List<FileFolderModel>("WebsiteFile").FirstOrDefault(f => f.WebsiteId == websiteId && f.Path == Folder(basePath) && f.Name == name);
                BackendStore.Save("WebsiteFile", new FileFolderModel
                {
                    WebsiteFileId = existing == null ? 0 : existing.WebsiteFileId, WebsiteId = websiteId, Path = Folder(basePath), Name = name,
                    ObjectType = "File", Size = (file.ContentLength + 1023) / 1024, ModifiedTime = DateTime.Now.ToHCDateString(true),
                    Content = Convert.ToBase64String(new System.IO.BinaryReader(file.InputStream).ReadBytes(file.ContentLength))
                });
            }
            return UploadView(websiteId, basePath, Localizer.T("file-mgr", "FilesUploaded"), true);
        }

        /// <summary>Creates an empty file or folder (objectType) called name in the folder path.</summary>
        [HttpPost]
        public ActionResult NewItem(int websiteId, string path, string name, string objectType)
        {
            var refusal = Refusal(websiteId, path, name);
            if (refusal != null)
            {
                return Answer(false, refusal);
            }
            var folder = objectType == "Folder";
            // The name is trimmed exactly as Refusal checked it. Any objectType other than
            // "Folder" creates a file.
            BackendStore.Save("WebsiteFile", new FileFolderModel { WebsiteId = websiteId, Path = NormalizePath(path), Name = name.Trim(), ObjectType = folder ? "Folder" : "File", ModifiedTime = DateTime.Now.ToHCDateString(true) });
            return Answer(true, Localizer.T("file-mgr", folder ? "FolderCreated" : "FileCreated"));
        }

        [HttpPost]
        public ActionResult Rename(int websiteId, string path, string name, string newName)
        {
            var item = Item(websiteId, path, name);
            // Refusal checks the new name against the same folder, so renaming an item to its own
            // name is refused as NameExists.
            var refusal = item == null ? Localizer.T("file-mgr", "NotFound") : Refusal(websiteId, path, newName);
            if (refusal != null)
            {
                return Answer(false, refusal);
            }
            // Full paths of the item before and after, used as the prefix that descendants' Paths
            // start with.
            string from = Child(path, name), to = Child(path, newName.Trim());
            foreach (var inner in Inside(websiteId, from))
            {
                // Only the prefix is swapped: from "/w/old", a Path "/w/old/img" becomes
                // "/w/new/img".
                inner.Path = to + inner.Path.Substring(from.Length);
                BackendStore.Save("WebsiteFile", inner);
            }
            item.Name = newName.Trim();
            item.ModifiedTime = DateTime.Now.ToHCDateString(true);
            BackendStore.Save("WebsiteFile", item);
            return Answer(true, Localizer.T("file-mgr", "Renamed"));
        }

        /// <summary>Deletes the named files and folders (with their content) of the folder path.</summary>
        [HttpPost]
        public ActionResult Delete(int websiteId, string path, string[] names)
        {
            // Null names count as none, unknown names are skipped, and the answer is always
            // success.
            foreach (var item in (names ?? new string[0]).Select(n => Item(websiteId, path, n)).Where(i => i != null))
            {
                // Descendants are deleted before the item itself.
                foreach (var gone in Inside(websiteId, Child(path, item.Name)).Concat(new[] { item }))
                {
                    BackendStore.Delete("WebsiteFile", gone.WebsiteFileId);
                }
            }
            return Answer(true, Localizer.T("file-mgr", "Deleted"));
        }

        /// <summary>Copies (or, with cut, moves) the named files and folders of the folder path into the folder target.</summary>
        [HttpPost]
        public ActionResult CopyMove(int websiteId, string path, string[] names, string target, bool cut = false)
        {
            // The target is split at its last slash to find its folder record: "/a/b" looks up
            // name "b" in "/a". For "/" the name is empty, so the root is accepted on its own
            // below.
            target = NormalizePath(target);
            var items = (names ?? new string[0]).Select(n => Item(websiteId, path, n)).ToList();
            var dest = Item(websiteId, target.Substring(0, target.LastIndexOf('/')), target.Substring(target.LastIndexOf('/') + 1));
            if (Site(websiteId) == null || (target != "/" && (dest == null || dest.ObjectType != "Folder")))
            {
                return Answer(false, Localizer.T("file-mgr", "FolderNotFound"));
            }
            // Refused when a name is unknown, the target already has that name, or the target is
            // the item or lies inside it: with path "/", item "a" and target "/a/b", "/a/b/"
            // starts with "/a/". The added "/" keeps "/ab" from matching "/a".
            if (!items.Any() || items.Any(i => i == null || Item(websiteId, target, i.Name) != null || (target + "/").StartsWith(Child(path, i.Name) + "/")))
            {
                return Answer(false, Localizer.T("file-mgr", "CannotCopyHere"));
            }
            foreach (var item in items)
            {
                string from = Child(path, item.Name), to = Child(target, item.Name);
                // Inside returns a materialized list, so saving during the loop does not change
                // what is iterated; the item comes last.
                foreach (var moved in Inside(websiteId, from).Concat(new[] { item }))
                {
                    // The item's new Path is the target itself; descendants get the prefix swap as
                    // in Rename.
                    moved.Path = moved == item ? target : to + moved.Path.Substring(from.Length);
                    // Cut keeps ids so records are updated in place; copy zeroes them so new
                    // records are saved and the originals stay.
                    moved.WebsiteFileId = cut ? moved.WebsiteFileId : 0;
                    BackendStore.Save("WebsiteFile", moved);
                }
            }
            return Answer(true, Localizer.T("file-mgr", cut ? "Moved" : "Copied"));
        }

        /// <summary>Packs the named files and folders of the folder path into one archive there (name.zip, or Archive.zip for several).</summary>
        [HttpPost]
        public ActionResult Zip(int websiteId, string path, string[] names)
        {
            var items = (names ?? new string[0]).Select(n => Item(websiteId, path, n)).Where(i => i != null).ToList();
            // One item gives its own name plus ".zip", e.g. "a.txt" gives "a.txt.zip"; several
            // give "Archive.zip".
            var zip = (items.Count == 1 ? items[0].Name : "Archive") + ".zip";
            // Refusal also refuses when an archive of that name already exists in the folder.
            var refusal = items.Any() ? Refusal(websiteId, path, zip) : Localizer.T("file-mgr", "NotFound");
            if (refusal != null)
            {
                return Answer(false, refusal);
            }
            var entries = items.SelectMany(i => Inside(websiteId, Child(path, i.Name)).Concat(new[] { i })).ToList();
            foreach (var entry in entries)
            {
                // Entry paths become relative to the zipped folder: with path "/w", Path "/w/img"
                // becomes "/img" and Path "/w" becomes "/". Zeroed ids let Unzip decide between
                // new and replaced records.
                entry.Path = "/" + entry.Path.Substring(NormalizePath(path).TrimEnd('/').Length).TrimStart('/');
                entry.WebsiteFileId = 0;
            }
            BackendStore.Save("WebsiteFile", new FileFolderModel { WebsiteId = websiteId, Path = NormalizePath(path), Name = zip, ObjectType = "File", Size = entries.Sum(e => e.Size), ModifiedTime = DateTime.Now.ToHCDateString(true), Entries = entries });
            return Answer(true, Localizer.T("file-mgr", "Zipped"));
        }

        /// <summary>Unpacks an archive made by Zip into its folder, replacing files of the same name.</summary>
        [HttpPost]
        public ActionResult Unzip(int websiteId, string path, string name)
        {
            var zip = Item(websiteId, path, name);
            if (zip == null || zip.Entries == null)
            {
                return Answer(false, Localizer.T("file-mgr", "NotAnArchive"));
            }
            foreach (var entry in zip.Entries)
            {
                // The existing record is looked up before entry.Path is rewritten; Item normalizes
                // both sides, so "/w" + "/" still matches "/w".
                var existing = Item(websiteId, NormalizePath(path) + entry.Path, entry.Name);
                // Rebuilds the absolute folder: "/w" + "/img" gives "/w/img", "/" + "/img" gives
                // "/img", "/w" + "/" gives "/w".
                entry.Path = NormalizePath(NormalizePath(path) + entry.Path);
                entry.WebsiteId = websiteId;
                // A same-named record at the destination is overwritten by reusing its id.
                entry.WebsiteFileId = existing == null ? 0 : existing.WebsiteFileId;
                BackendStore.Save("WebsiteFile", entry);
            }
            return Answer(true, Localizer.T("file-mgr", "Unzipped"));
        }

        public ActionResult Download(int websiteId, string path, string name)
        {
            var item = Item(websiteId, path, name);
            // Only files download; folders give 404. Null content downloads as an empty file.
            return item == null || item.ObjectType != "File" ? (ActionResult)HttpNotFound() : File(Convert.FromBase64String(item.Content ?? ""), "application/octet-stream", item.Name);
        }

        /// <summary>The text of a file in a form (code: for the code editor).</summary>
        public ActionResult EditFile(int websiteId, string path, string name, bool code = false)
        {
            var item = Item(websiteId, path, name);
            if (item == null || item.ObjectType != "File")
            {
                return HttpNotFound();
            }
            ViewBag.Code = code;
            // Content is decoded as UTF-8; a file with no content shows empty text.
            ViewBag.Text = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(item.Content ?? ""));
            return PartialView(item);
        }

        /// <summary>Saves the posted text (form field content) as the file's content. The text may hold markup, which request
        /// validation refuses (Mono validates even with ValidateInput off): it is read from the body itself.</summary>
        [HttpPost]
        public ActionResult SaveFile(int websiteId, string path, string name)
        {
            // Rewound because the body may already have been read while binding the form.
            Request.InputStream.Position = 0;
            // A missing content field yields null, which is saved as an empty file.
            var content = HttpUtility.ParseQueryString(new System.IO.StreamReader(Request.InputStream).ReadToEnd())["content"];
            var item = Item(websiteId, path, name);
            if (item == null || item.ObjectType != "File")
            {
                return Answer(false, Localizer.T("file-mgr", "NotFound"));
            }
            var bytes = System.Text.Encoding.UTF8.GetBytes(content ?? "");
            item.Content = Convert.ToBase64String(bytes);
            // Rounded up to whole kilobytes as in UploadFiles.
            item.Size = (bytes.Length + 1023) / 1024;
            item.ModifiedTime = DateTime.Now.ToHCDateString(true);
            BackendStore.Save("WebsiteFile", item);
            return Answer(true, Localizer.T("file-mgr", "FileSaved"));
        }

        /// <summary>
        /// Shared by Upload and UploadFiles; the view reads IsSuccess as 1 or 0 and a null message
        /// as none.
        /// </summary>
        private ActionResult UploadView(int websiteId, string path, string message, bool ok)
        {
            ViewBag.WebsiteId = websiteId;
            ViewBag.Path = path ?? "";
            ViewBag.MaxContentLength = MaxContentLength + " KB";
            ViewBag.FilesUploadedMsg = message;
            ViewBag.IsSuccess = ok ? 1 : 0;
            return View("Upload");
        }

        private JsonResult Answer(bool ok, string message)
        {
            // Every JSON action answers with this shape; ErrorDescription also carries success
            // messages.
            return Json(new { IsSuccess = ok, ErrorDescription = message });
        }

        /// <summary>Why name can't be given to a new item of the folder path (null: it can).</summary>
        private static string Refusal(int websiteId, string path, string name)
        {
            if (Site(websiteId) == null)
            {
                return Localizer.T("file-mgr", "NotFound");
            }
            // Blank names and names with either slash are refused, since a slash would make Child
            // build a deeper path than the record has.
            if (string.IsNullOrWhiteSpace(name) || name.IndexOfAny(new[] { '/', '\\' }) >= 0)
            {
                return Localizer.T("file-mgr", "InvalidName");
            }
            // The trimmed name is checked, matching what NewItem and Rename store.
            return Item(websiteId, path, name.Trim()) != null ? Localizer.T("file-mgr", "NameExists") : null;
        }

        private static FileFolderModel Item(int websiteId, string path, string name)
        {
            // Both paths are normalized, so "wwwroot/" and "/wwwroot" find the same record; the
            // name must match exactly and case-sensitively. An unknown site makes every lookup
            // null, so callers refuse.
            return Site(websiteId) == null ? null : BackendStore.List<FileFolderModel>("WebsiteFile").FirstOrDefault(f => f.WebsiteId == websiteId && NormalizePath(f.Path) == NormalizePath(path) && f.Name == name);
        }

        /// <summary>Everything below the folder whose full path is folder.</summary>
        private static List<FileFolderModel> Inside(int websiteId, string folder)
        {
            // The folder is not normalized here: callers pass Child results. Appending "/" keeps
            // "/ab" out of the contents of "/a".
            return BackendStore.List<FileFolderModel>("WebsiteFile").Where(f => f.WebsiteId == websiteId && (f.Path == folder || f.Path.StartsWith(folder + "/"))).ToList();
        }

        /// <summary>"/", "/wwwroot", "/wwwroot/images": the form of a record's Path.</summary>
        private static string NormalizePath(string path)
        {
            // " /a/b/ " gives "/a/b"; null, "" and "/" give "/".
            return "/" + (path ?? "").Trim().Trim('/');
        }

        private static string Child(string path, string name)
        {
            // TrimEnd avoids a double slash at the root: Child("/", "a") gives "/a", Child("/w",
            // "a") gives "/w/a".
            return NormalizePath(path).TrimEnd('/') + "/" + name;
        }

        private static string Folder(string path)
        {
            return string.IsNullOrEmpty(path) ? "/" : path;
        }

        private static WebsiteModel Site(int websiteId)
        {
            var site = BackendStore.Get<WebsiteModel>("Website", websiteId);
            // Null both when the site is missing and when Mine rejects it, so callers answer both
            // cases alike.
            return site != null && WebsitesController.Mine(site) ? site : null;
        }
    }
}
