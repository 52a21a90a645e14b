// Stand-in for the Autodesk Vault client SDK (Autodesk.Connectivity.WebServices, Autodesk.DataManagement.Client.Framework),
// written from what AirLook calls (plus DocumentService.AddFolder for the tests). It works on a small vault kept in a
// local folder (VaultStore.cs); sign-in and the selection dialog are driven by environment settings:
//   AIRLOOK_VAULT_STORE        the folder holding the vault (unset or empty: sign-in is cancelled)
//   AIRLOOK_VAULT_SELECT       vault path ("$/Designs/part.cfz", "$/Designs") the selection dialog selects
//   AIRLOOK_VAULT_PREFERENCES  file ApplicationPreferences.Save() writes (default <store>/preferences.xml)
// Server-side failures (unknown folder or file, name in use, check-in of a file not checked out) throw SoapException.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using VaultStandIn;
using Conn = Autodesk.DataManagement.Client.Framework.Vault.Currency.Connections.Connection;
using Paths = Autodesk.DataManagement.Client.Framework.Currency;
using WS = Autodesk.Connectivity.WebServices;

namespace Autodesk.Connectivity.WebServices
{
    public enum AssociationType { Attachment = 1 }

    public enum FileClassification { None = 0 }

    /// <summary>Bill of materials: passed as null, never read.</summary>
    public class BOM { }

    public class Folder
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public string FullName { get; set; }
    }

    /// <summary>One version of a file: Id is the version's id, MasterId the file's.</summary>
    public class File
    {
        public long Id { get; set; }
        public long MasterId { get; set; }
        public string Name { get; set; }
        public long FolderId { get; set; }
        public int VersionNumber { get; set; }
        public string Comment { get; set; }
        public bool Hidden { get; set; }
        public FileClassification FileClass { get; set; }
        /// <summary>The associations checked in with this version.</summary>
        public FileAssocParam[] Associations { get; set; }
    }

    public class FileAssocParam
    {
        public long CldFileId { get; set; }
        public string ExpectedVaultPath { get; set; }
        public string RefId { get; set; }
        public string Source { get; set; }
        public AssociationType Typ { get; set; }
    }

    public class DocumentService
    {
        private readonly Conn connection;

        internal DocumentService(Conn connection) { this.connection = connection; }

        public Folder GetFolderById(long id)
        {
            VaultIndex index = connection.Store.Load();
            return index.ToFolder(index.GetFolder(id));
        }

        /// <summary>The latest version of each file in the folder.</summary>
        public File[] GetLatestFilesByFolderId(long folderId, bool includeHidden)
        {
            VaultIndex index = connection.Store.Load();
            index.GetFolder(folderId);
            return index.Files.Where(f => f.FolderId == folderId && (includeHidden || !f.Hidden)).Select(f => f.ToFile(f.Latest)).ToArray();
        }

        /// <summary>The file version with that id (any version).</summary>
        public File GetFileById(long id)
        {
            FileRecord file = connection.Store.Load().FindFileByVersion(id, out VersionRecord version)
                ?? throw VaultStore.Fault("No file version with id " + id + ".");
            return file.ToFile(version);
        }

        /// <summary>The latest version of the file at each vault path; a File with Id -1 where there is none.</summary>
        public File[] FindLatestFilesByPaths(string[] paths)
        {
            VaultIndex index = connection.Store.Load();
            return paths.Select(p => index.Resolve(p) is FileRecord f ? f.ToFile(f.Latest) : new File { Id = -1 }).ToArray();
        }

        /// <summary>Creates a subfolder (for the tests; isLibrary is not kept).</summary>
        public Folder AddFolder(string name, long parentId, bool isLibrary)
        {
            VaultStore store = connection.Store;
            VaultIndex index = store.Load();
            index.CheckNewName(parentId, name);
            var folder = new FolderRecord { Id = index.NextId++, Name = name, ParentId = parentId };
            index.Folders.Add(folder);
            store.Save(index);
            return index.ToFolder(folder);
        }
    }
}

namespace Autodesk.Connectivity.WebServicesTools
{
    public class WebServiceManager
    {
        internal WebServiceManager(Conn connection) { DocumentService = new WS.DocumentService(connection); }

        public WS.DocumentService DocumentService { get; }
    }
}

namespace Autodesk.DataManagement.Client.Framework.Currency
{
    public class FilePathAbsolute
    {
        public FilePathAbsolute(string path) { FullPath = Path.GetFullPath(path); }

        public string FullPath { get; }
    }

    public class FolderPathAbsolute
    {
        public FolderPathAbsolute(string path) { FullPath = Path.GetFullPath(path); }

        public string FullPath { get; }
    }
}

namespace Autodesk.DataManagement.Client.Framework.Forms
{
    public static class Library
    {
        public static ApplicationConfiguration ApplicationConfiguration { get; } = new ApplicationConfiguration();

        public static ApplicationPreferences ApplicationPreferences { get; } = new ApplicationPreferences();
    }

    /// <summary>Only looked up by the module.</summary>
    public class ApplicationConfiguration
    {
        internal ApplicationConfiguration() { }
    }

    public class ApplicationPreferences
    {
        internal ApplicationPreferences() { }

        internal static string LastStore, LastAutoLoginMode;

        /// <summary>Writes the last sign-in (store folder, auto-login mode) to the preferences file.</summary>
        public void Save()
        {
            if (LastStore == null) return;
            string path = Path.GetFullPath(VaultStore.Setting("AIRLOOK_VAULT_PREFERENCES") ?? Path.Combine(LastStore, "preferences.xml"));
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            new XElement("ApplicationPreferences", new XElement("VaultStore", LastStore), new XElement("AutoLoginMode", LastAutoLoginMode)).Save(path);
        }
    }
}

namespace Autodesk.DataManagement.Client.Framework.Vault
{
    public static class Library
    {
        public static Services.ConnectionManager ConnectionManager { get; } = new Services.ConnectionManager();
    }
}

namespace Autodesk.DataManagement.Client.Framework.Vault.Services
{
    public class ConnectionManager
    {
        internal ConnectionManager() { }

        public void LogOut(Conn connection)
        {
            // Real ConnectionManager.LogOut also ends the session on the server; this stub only
            // marks the connection logged out, so later Store calls throw.
            if (connection != null) connection.IsConnected = false;
        }
    }

    public class FileManager
    {
        private readonly Conn connection;

        internal FileManager(Conn connection) { this.connection = connection; }

        /// <summary>The latest version of each file, keyed by the id asked for (any version's id); unknown ids are left out.</summary>
        public IDictionary<long, Currency.Entities.FileIteration> GetLatestFilesByIterationIds(long[] iterationIds)
        {
            VaultIndex index = connection.Store.Load();
            var result = new Dictionary<long, Currency.Entities.FileIteration>();
            foreach (long id in iterationIds) {
                FileRecord file = index.FindFileByVersion(id, out _);
                if (file != null) result[id] = new Currency.Entities.FileIteration(connection, file.ToFile(file.Latest));
            }
            return result;
        }

        /// <summary>Downloads the latest version of each file (checked out first for Checkout) to LocalPath, by default
        /// to the store's working folder, mirroring the vault path.</summary>
        public Results.AcquireFilesResults AcquireFiles(Settings.AcquireFilesSettings settings)
        {
            VaultStore store = connection.Store;
            VaultIndex index = store.Load();
            bool checkout = settings.DefaultAcquisitionOption == Settings.AcquireFilesSettings.AcquisitionOption.Checkout;
            var results = new List<Results.FileAcquisitionResult>();
            foreach (Currency.Entities.FileIteration entity in settings.EntitiesToAcquire) {
                FileRecord file = index.GetFile(entity.File.MasterId);
                if (checkout) file.CheckedOut = true;
                string folder = settings.LocalPath?.FullPath ?? Path.Combine(store.WorkingFolder, index.FullName(file.FolderId).Substring(1).TrimStart('/'));
                Directory.CreateDirectory(folder);
                string target = Path.Combine(folder, file.Name);
                File.Copy(store.VersionData(file.Latest.Id), target, true);
                results.Add(new Results.FileAcquisitionResult(new Currency.Entities.FileIteration(connection, file.ToFile(file.Latest)), new Paths.FilePathAbsolute(target)));
            }
            if (checkout) store.Save(index);
            return new Results.AcquireFilesResults(results);
        }

        /// <summary>Checks in localPath as a new version of the checked-out file; returns that version. bom is not kept.</summary>
        public Currency.Entities.FileIteration CheckinFile(Currency.Entities.FileIteration file, string comment, bool keepCheckedOut,
            WS.FileAssocParam[] associations, WS.BOM bom, bool copyBom, string newFileName,
            WS.FileClassification classification, bool hidden, Paths.FilePathAbsolute localPath)
        {
            if (newFileName != null) throw new NotSupportedException("The stand-in does not rename on check-in.");
            VaultStore store = connection.Store;
            VaultIndex index = store.Load();
            FileRecord record = index.GetFile(file.File.MasterId);
            if (!record.CheckedOut) throw VaultStore.Fault("'" + record.Name + "' is not checked out.");
            VersionRecord version = store.AddVersion(index, record, comment, associations, localPath.FullPath);
            record.Classification = classification;
            record.Hidden = hidden;
            record.CheckedOut = keepCheckedOut;
            store.Save(index);
            return new Currency.Entities.FileIteration(connection, record.ToFile(version));
        }

        /// <summary>Adds the local file to the folder as version 1 of a new file of the same name. bom is not kept.</summary>
        public Currency.Entities.FileIteration AddFile(Currency.Entities.Folder parent, string comment, WS.FileAssocParam[] associations, WS.BOM bom,
            WS.FileClassification classification, bool hidden, Paths.FilePathAbsolute localPath)
        {
            string name = Path.GetFileName(localPath.FullPath);
            VaultStore store = connection.Store;
            VaultIndex index = store.Load();
            index.CheckNewName(parent.EntityIterationId, name);
            var record = new FileRecord { MasterId = index.NextId++, Name = name, FolderId = parent.EntityIterationId, Hidden = hidden, Classification = classification };
            index.Files.Add(record);
            VersionRecord version = store.AddVersion(index, record, comment, associations, localPath.FullPath);
            store.Save(index);
            return new Currency.Entities.FileIteration(connection, record.ToFile(version));
        }
    }
}

namespace Autodesk.DataManagement.Client.Framework.Vault.Currency.Connections
{
    /// <summary>A sign-in to the vault in a local folder (made by Forms.Library.Login).</summary>
    public class Connection
    {
        private readonly VaultStore store;

        internal Connection(VaultStore store)
        {
            this.store = store;
            WebServiceManager = new Autodesk.Connectivity.WebServicesTools.WebServiceManager(this);
            FileManager = new Services.FileManager(this);
        }

        public bool IsConnected { get; internal set; } = true;

        public Autodesk.Connectivity.WebServicesTools.WebServiceManager WebServiceManager { get; }

        public Services.FileManager FileManager { get; }

        internal VaultStore Store => IsConnected ? store : throw new InvalidOperationException("The vault connection is logged out.");
    }
}

namespace Autodesk.DataManagement.Client.Framework.Vault.Currency.Entities
{
    public interface IEntity
    {
        string EntityName { get; }
        long EntityIterationId { get; }
    }

    public class Folder : IEntity
    {
        public Folder(Conn connection, WS.Folder folder)
        {
            EntityIterationId = folder.Id;
            EntityName = folder.Name;
            FullName = folder.FullName;
        }

        public string EntityName { get; }
        /// <summary>The folder's id.</summary>
        public long EntityIterationId { get; }
        public string FullName { get; }
    }

    /// <summary>One version of a file.</summary>
    public class FileIteration : IEntity
    {
        private readonly Conn connection;
        internal readonly WS.File File;

        public FileIteration(Conn connection, WS.File file)
        {
            this.connection = connection;
            File = file;
        }

        public string EntityName => File.Name;
        /// <summary>The version's id.</summary>
        public long EntityIterationId => File.Id;
        public WS.FileClassification FileClassification => File.FileClass;
        public bool IsHidden => File.Hidden;

        /// <summary>The folder the file is in.</summary>
        public Folder Parent
        {
            get {
                VaultIndex index = connection.Store.Load();
                return new Folder(connection, index.ToFolder(index.GetFolder(File.FolderId)));
            }
        }
    }
}

namespace Autodesk.DataManagement.Client.Framework.Vault.Settings
{
    public class AcquireFilesSettings
    {
        /// <summary>The default (0) downloads only.</summary>
        public enum AcquisitionOption { Checkout = 1 }

        internal readonly List<Currency.Entities.IEntity> EntitiesToAcquire = new List<Currency.Entities.IEntity>();

        /// <summary>
        /// The connection and useDefaults arguments are ignored in this stub.
        /// </summary>
        public AcquireFilesSettings(Conn connection, bool useDefaults) { }

        public AcquisitionOption DefaultAcquisitionOption { get; set; }

        /// <summary>Folder to download to; null: the store's working folder.</summary>
        public Paths.FolderPathAbsolute LocalPath { get; set; }

        public void AddEntityToAcquire(Currency.Entities.IEntity entity) { EntitiesToAcquire.Add(entity); }
    }
}

namespace Autodesk.DataManagement.Client.Framework.Vault.Results
{
    public class FileAcquisitionResult
    {
        internal FileAcquisitionResult(Currency.Entities.FileIteration file, Paths.FilePathAbsolute localPath) { File = file; LocalPath = localPath; }

        public Currency.Entities.FileIteration File { get; }
        public Paths.FilePathAbsolute LocalPath { get; }
    }

    public class AcquireFilesResults
    {
        internal AcquireFilesResults(List<FileAcquisitionResult> results) { FileResults = results; }

        /// <summary>One result per file, in the order they were added.</summary>
        public IEnumerable<FileAcquisitionResult> FileResults { get; }
    }
}

namespace Autodesk.DataManagement.Client.Framework.Vault.Forms.Settings
{
    public class LoginSettings
    {
        public enum AutoLoginModeValues { RestoreAndExecute = 3 }

        /// <summary>Written to the preferences; sign-in is the same in every mode.</summary>
        public AutoLoginModeValues AutoLoginMode { get; set; }
    }

    public class SelectEntitySettings
    {
        /// <summary>Class ids ("FILE", "FLDR") the user may select.</summary>
        public List<string> ActionableEntityClassIds { get; } = new List<string>();
    }
}

namespace Autodesk.DataManagement.Client.Framework.Vault.Forms
{
    public class SelectEntityResults
    {
        internal SelectEntityResults(IEnumerable<Currency.Entities.IEntity> entities) { SelectedEntities = entities; }

        public IEnumerable<Currency.Entities.IEntity> SelectedEntities { get; }
    }

    public static class Library
    {
        /// <summary>Sign-in: connects to the vault in AIRLOOK_VAULT_STORE (created if missing); null (cancelled) if that is unset.</summary>
        public static Conn Login(Settings.LoginSettings settings)
        {
            string folder = VaultStore.Setting("AIRLOOK_VAULT_STORE");
            if (folder == null) return null;
            var store = new VaultStore(folder);
            Framework.Forms.ApplicationPreferences.LastStore = store.Root;
            Framework.Forms.ApplicationPreferences.LastAutoLoginMode = settings.AutoLoginMode.ToString();
            return new Conn(store);
        }

        /// <summary>Selection dialog: selects the entity at AIRLOOK_VAULT_SELECT if it exists and its class id is
        /// actionable; null (cancelled) otherwise.</summary>
        public static SelectEntityResults SelectEntity(Conn connection, Settings.SelectEntitySettings settings)
        {
            string path = VaultStore.Setting("AIRLOOK_VAULT_SELECT");
            if (path == null) return null;
            VaultIndex index = connection.Store.Load();
            object found = index.Resolve(path);
            Currency.Entities.IEntity entity =
                found is FolderRecord folder ? new Currency.Entities.Folder(connection, index.ToFolder(folder))
                : found is FileRecord file ? new Currency.Entities.FileIteration(connection, file.ToFile(file.Latest)) : (Currency.Entities.IEntity)null;
            if (entity == null || !settings.ActionableEntityClassIds.Contains(found is FolderRecord ? "FLDR" : "FILE")) return null;
            return new SelectEntityResults(new[] { entity });
        }
    }
}
