// Stand-in for the Autodesk Vault client SDK (Autodesk.Connectivity.WebServices,
// Autodesk.DataManagement.Client.Framework and its Vault, Forms and Currency namespaces).
// Written from what AirLook calls, with only those members (plus DocumentService.AddFolder for a test
// or the host, since the module never creates folders). It does the real work on a small vault kept
// in a local folder (see VaultStore.cs); sign-in and the selection dialog are plain stand-ins driven by
// settings read from the environment:
//   AIRLOOK_VAULT_STORE        the folder holding the vault (unset or empty: sign-in is cancelled)
//   AIRLOOK_VAULT_SELECT       vault path ("$/Designs/part.cfz", "$/Designs") the selection dialog selects
//   AIRLOOK_VAULT_PREFERENCES  file ApplicationPreferences.Save() writes (default <store>/preferences.xml)
// Server-side failures (unknown folder or file, name clash, check-in of a file not checked out) throw
// System.Web.Services.Protocols.SoapException, as the web services do.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using VaultStandIn;
using Conn = Autodesk.DataManagement.Client.Framework.Vault.Currency.Connections.Connection;
using Entities = Autodesk.DataManagement.Client.Framework.Vault.Currency.Entities;
using Paths = Autodesk.DataManagement.Client.Framework.Currency;
using WS = Autodesk.Connectivity.WebServices;

// ---------------------------------------------------------------- web services (the vault server)

namespace Autodesk.Connectivity.WebServices
{
    public enum AssociationType { None = 0, Attachment = 1, Dependency = 2 }

    public enum FileClassification { None = 0, DesignDocument = 1, DesignVisualization = 2, DesignSubstitute = 3, ConfigurationFactory = 4, ConfigurationMember = 5 }

    /// <summary>Bill of materials: carried through the calls, never read.</summary>
    public class BOM { }

    public class Folder
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public string FullName { get; set; }
        public long ParentId { get; set; }
        public bool IsLibrary { get; set; }
        public DateTime CreateDate { get; set; }
    }

    /// <summary>One version of a file. Id is the version's id (so the latest File of a file carries the latest version id).</summary>
    public class File
    {
        public long Id { get; set; }
        public long MasterId { get; set; }
        public string Name { get; set; }
        public long FolderId { get; set; }
        public int VersionNumber { get; set; }
        public int MaxVersionNumber { get; set; }
        public string Comment { get; set; }
        public bool CheckedOut { get; set; }
        public bool Hidden { get; set; }
        public FileClassification FileClass { get; set; }
        public DateTime CreateDate { get; set; }
        public long FileSize { get; set; }
        /// <summary>The associations checked in with this version.</summary>
        public FileAssocParam[] Associations { get; set; } = new FileAssocParam[0];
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

        private VaultStore Store => connection.OpenStore();

        /// <summary>The folder with that id; SoapException if there is none.</summary>
        public Folder GetFolderById(long id) => Store.Read(index => VaultStore.ToFolder(index, index.GetFolder(id)));

        /// <summary>The latest version of each file in the folder (hidden files only if asked); SoapException for an unknown folder.</summary>
        public File[] GetLatestFilesByFolderId(long folderId, bool includeHidden) => Store.Read(index => {
            index.GetFolder(folderId);
            return index.Files.Where(f => f.FolderId == folderId && (includeHidden || !f.Hidden))
                .Select(f => VaultStore.ToFile(f, f.Latest)).ToArray();
        });

        /// <summary>The file version with that id (any version); SoapException if there is none.</summary>
        public File GetFileById(long id) => Store.Read(index => {
            FileRecord file = index.FindFileByVersion(id, out VersionRecord version);
            if (file == null) throw VaultStore.Fault("No file with id " + id + " in the vault.");
            return VaultStore.ToFile(file, version);
        });

        /// <summary>The latest version of the file at each vault path; a File with Id -1 for a path that names no file.</summary>
        public File[] FindLatestFilesByPaths(string[] paths) => Store.Read(index =>
            (paths ?? new string[0]).Select(p => index.Resolve(p) is FileRecord f ? VaultStore.ToFile(f, f.Latest) : new File { Id = -1, MasterId = -1 }).ToArray());

        /// <summary>Creates a subfolder (for a test or the host). SoapException for an unknown parent, a bad name or a name in use.</summary>
        public Folder AddFolder(string name, long parentId, bool isLibrary) => Store.Update(index => {
            index.GetFolder(parentId);
            if (string.IsNullOrWhiteSpace(name) || name.IndexOfAny(new[] { '/', '\\', '$' }) >= 0)
                throw VaultStore.Fault("Invalid folder name '" + name + "'.");
            if (index.FindSubfolder(parentId, name) != null || index.FindFileInFolder(parentId, name) != null)
                throw VaultStore.Fault("'" + name + "' already exists in folder " + parentId + ".");
            var folder = new FolderRecord { Id = index.NewId(), Name = name, ParentId = parentId, IsLibrary = isLibrary, Created = DateTime.UtcNow };
            index.Folders.Add(folder);
            return VaultStore.ToFolder(index, folder);
        });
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

// These two namespaces exist only because the module names them in a using directive.
namespace Autodesk.Connectivity.Explorer.ExtensibilityTools
{
    internal static class NamespacePlaceholder { }
}

namespace Autodesk.Connectivity.Explorer.Extensibility
{
    internal static class NamespacePlaceholder { }
}

// ---------------------------------------------------------------- client framework

namespace Autodesk.DataManagement.Client.Framework.Currency
{
    public class FilePathAbsolute
    {
        public FilePathAbsolute(string path) { FullPath = System.IO.Path.GetFullPath(path ?? throw new ArgumentNullException(nameof(path))); }

        public string FullPath { get; }

        public override string ToString() => FullPath;
    }

    public class FolderPathAbsolute
    {
        public FolderPathAbsolute(string path) { FullPath = System.IO.Path.GetFullPath(path ?? throw new ArgumentNullException(nameof(path))); }

        public string FullPath { get; }

        public override string ToString() => FullPath;
    }
}

namespace Autodesk.DataManagement.Client.Framework.Forms
{
    /// <summary>Application-wide configuration and preferences of the client framework.</summary>
    public static class Library
    {
        public static ApplicationConfiguration ApplicationConfiguration { get; } = new ApplicationConfiguration();

        public static ApplicationPreferences ApplicationPreferences { get; } = new ApplicationPreferences();
    }

    /// <summary>Read-only view of the stand-in's settings.</summary>
    public class ApplicationConfiguration
    {
        internal ApplicationConfiguration() { }

        /// <summary>AIRLOOK_VAULT_STORE: the folder holding the vault (null when unset or empty).</summary>
        public string StoreFolder => Settings.Store;

        /// <summary>The file ApplicationPreferences.Save() writes (null when there is nowhere to write).</summary>
        public string PreferencesFile => Settings.PreferencesFile(ApplicationPreferences.LastStore ?? Settings.Store);
    }

    /// <summary>What the last sign-in used; Save() writes it to the preferences file.</summary>
    public class ApplicationPreferences
    {
        internal ApplicationPreferences() { }

        internal static string LastStore;
        internal static DateTime? LastLogin;
        internal static string LastAutoLoginMode;

        /// <summary>Writes the store folder and the last sign-in to the preferences file (nothing if there is none).</summary>
        public void Save()
        {
            string store = LastStore ?? Settings.Store;
            string path = Settings.PreferencesFile(store);
            if (path == null) return;
            string folder = System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(path));
            System.IO.Directory.CreateDirectory(folder);
            new XDocument(new XElement("ApplicationPreferences",
                new XElement("VaultStore", store ?? ""),
                new XElement("LastLogin", LastLogin.HasValue ? XmlConvertDate(LastLogin.Value) : ""),
                new XElement("AutoLoginMode", LastAutoLoginMode ?? ""))).Save(path);
        }

        private static string XmlConvertDate(DateTime d) => System.Xml.XmlConvert.ToString(d, System.Xml.XmlDateTimeSerializationMode.Utc);
    }

    internal static class Settings
    {
        public static string Store => Nonempty("AIRLOOK_VAULT_STORE");
        public static string Select => Nonempty("AIRLOOK_VAULT_SELECT");

        public static string PreferencesFile(string store) =>
            Nonempty("AIRLOOK_VAULT_PREFERENCES") ?? (store == null ? null : System.IO.Path.Combine(store, "preferences.xml"));

        private static string Nonempty(string name)
        {
            string value = Environment.GetEnvironmentVariable(name);
            return string.IsNullOrWhiteSpace(value) ? null : value;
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

        /// <summary>Disconnects the connection (IsConnected becomes false). Null is ignored.</summary>
        public void LogOut(Conn connection) { connection?.Disconnect(); }
    }

    /// <summary>The file operations of a connection.</summary>
    public class FileManager
    {
        private readonly Conn connection;

        internal FileManager(Conn connection) { this.connection = connection; }

        /// <summary>The latest version of each file, keyed by the id asked for (any version id of the file); unknown ids are left out.</summary>
        public IDictionary<long, Entities.FileIteration> GetLatestFilesByIterationIds(long[] iterationIds)
        {
            VaultStore store = connection.OpenStore();
            List<WS.File> latest = store.Read(index => (iterationIds ?? new long[0]).Select(id => {
                FileRecord file = index.FindFileByVersion(id, out _);
                return file == null ? null : VaultStore.ToFile(file, file.Latest);
            }).ToList());
            var result = new Dictionary<long, Entities.FileIteration>();
            for (int i = 0; i < latest.Count; i++) {
                if (latest[i] != null) result[iterationIds[i]] = new Entities.FileIteration(connection, latest[i]);
            }
            return result;
        }

        /// <summary>Downloads (and for Checkout first checks out) the latest version of each file entity to the settings' LocalPath
        /// (default: the store's working folder, mirroring the vault path). One result per entity, in order.</summary>
        public Results.AcquireFilesResults AcquireFiles(Settings.AcquireFilesSettings settings)
        {
            if (settings == null) throw new ArgumentNullException(nameof(settings));
            VaultStore store = connection.OpenStore();
            bool checkout = settings.DefaultAcquisitionOption == Settings.AcquireFilesSettings.AcquisitionOption.Checkout;
            var results = new List<Results.FileAcquisitionResult>();
            foreach (Entities.IEntity entity in settings.EntitiesToAcquire) {
                if (!(entity is Entities.FileIteration iteration)) throw new ArgumentException("Only files can be acquired.", nameof(settings));
                Func<VaultIndex, (WS.File, string)> acquire = index => {
                    FileRecord file = index.FindFileByMaster(iteration.EntityMasterId)
                        ?? throw VaultStore.Fault("No file with master id " + iteration.EntityMasterId + " in the vault.");
                    if (checkout) file.CheckedOut = true;
                    return (VaultStore.ToFile(file, file.Latest), index.FullName(index.GetFolder(file.FolderId)));
                };
                (WS.File latest, string folderPath) = checkout ? store.Update(acquire) : store.Read(acquire);
                string target = settings.LocalPath != null
                    ? settings.LocalPath.FullPath
                    : System.IO.Path.Combine(new[] { store.WorkingFolder }.Concat(folderPath.Split('/').Skip(1)).ToArray());
                System.IO.Directory.CreateDirectory(target);
                target = System.IO.Path.Combine(target, latest.Name);
                System.IO.File.Copy(store.VersionData(latest.Id), target, true);
                results.Add(new Results.FileAcquisitionResult(new Entities.FileIteration(connection, latest), new Paths.FilePathAbsolute(target)));
            }
            return new Results.AcquireFilesResults(results);
        }

        /// <summary>Checks in a new version of a checked-out file from localPath (default: the working-folder copy), with the
        /// comment and associations; optionally renames it, and keeps it checked out if asked. Returns the new version.</summary>
        public Entities.FileIteration CheckinFile(Entities.FileIteration file, string comment, bool keepCheckedOut,
            WS.FileAssocParam[] associations, WS.BOM bom, bool copyBom, string newFileName,
            WS.FileClassification classification, bool hidden, Paths.FilePathAbsolute localPath)
        {
            if (file == null) throw new ArgumentNullException(nameof(file));
            VaultStore store = connection.OpenStore();
            WS.File result = store.Update(index => {
                FileRecord record = index.FindFileByMaster(file.EntityMasterId)
                    ?? throw VaultStore.Fault("No file with master id " + file.EntityMasterId + " in the vault.");
                if (!record.CheckedOut) throw VaultStore.Fault("'" + record.Name + "' is not checked out.");
                if (!string.IsNullOrEmpty(newFileName) && !string.Equals(newFileName, record.Name, StringComparison.OrdinalIgnoreCase)
                    && (index.FindFileInFolder(record.FolderId, newFileName) != null || index.FindSubfolder(record.FolderId, newFileName) != null))
                    throw VaultStore.Fault("'" + newFileName + "' already exists in " + index.FullName(index.GetFolder(record.FolderId)) + ".");
                string source = localPath?.FullPath ?? System.IO.Path.Combine(
                    new[] { store.WorkingFolder }.Concat(index.FullName(index.GetFolder(record.FolderId)).Split('/').Skip(1)).Concat(new[] { record.Name }).ToArray());
                var version = new VersionRecord {
                    Id = index.NewId(), Number = record.Latest.Number + 1, Comment = comment ?? "", Created = DateTime.UtcNow,
                    Associations = CopyAssociations(associations),
                };
                version.Size = store.StoreVersionData(version.Id, source);
                record.Versions.Add(version);
                if (!string.IsNullOrEmpty(newFileName)) record.Name = newFileName;
                record.Classification = classification;
                record.Hidden = hidden;
                record.CheckedOut = keepCheckedOut;
                return VaultStore.ToFile(record, version);
            });
            return new Entities.FileIteration(connection, result);
        }

        /// <summary>Adds a new file (version 1), named after the local file, to the folder. SoapException for an unknown folder
        /// or a name already in use there.</summary>
        public Entities.FileIteration AddFile(Entities.Folder parent, string comment, WS.FileAssocParam[] associations, WS.BOM bom,
            WS.FileClassification classification, bool hidden, Paths.FilePathAbsolute localPath)
        {
            if (parent == null) throw new ArgumentNullException(nameof(parent));
            if (localPath == null) throw new ArgumentNullException(nameof(localPath));
            string name = System.IO.Path.GetFileName(localPath.FullPath);
            VaultStore store = connection.OpenStore();
            WS.File result = store.Update(index => {
                FolderRecord folder = index.GetFolder(parent.Id);
                if (index.FindFileInFolder(folder.Id, name) != null || index.FindSubfolder(folder.Id, name) != null)
                    throw VaultStore.Fault("'" + name + "' already exists in " + index.FullName(folder) + ".");
                var record = new FileRecord { MasterId = index.NewId(), Name = name, FolderId = folder.Id, Hidden = hidden, Classification = classification };
                var version = new VersionRecord { Id = index.NewId(), Number = 1, Comment = comment ?? "", Created = DateTime.UtcNow, Associations = CopyAssociations(associations) };
                version.Size = store.StoreVersionData(version.Id, localPath.FullPath);
                record.Versions.Add(version);
                index.Files.Add(record);
                return VaultStore.ToFile(record, version);
            });
            return new Entities.FileIteration(connection, result);
        }

        private static List<WS.FileAssocParam> CopyAssociations(WS.FileAssocParam[] associations) =>
            (associations ?? new WS.FileAssocParam[0]).Where(a => a != null).Select(a => new WS.FileAssocParam {
                CldFileId = a.CldFileId, ExpectedVaultPath = a.ExpectedVaultPath, RefId = a.RefId, Source = a.Source, Typ = a.Typ,
            }).ToList();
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
            IsConnected = true;
            WebServiceManager = new Autodesk.Connectivity.WebServicesTools.WebServiceManager(this);
            FileManager = new Services.FileManager(this);
        }

        public bool IsConnected { get; private set; }

        public Autodesk.Connectivity.WebServicesTools.WebServiceManager WebServiceManager { get; }

        public Services.FileManager FileManager { get; }

        internal void Disconnect() { IsConnected = false; }

        /// <summary>The store, for an operation of a connected connection.</summary>
        internal VaultStore OpenStore()
        {
            if (!IsConnected) throw new InvalidOperationException("The vault connection is logged out.");
            return store;
        }

        /// <summary>The store, to fill in an entity (also after log-out).</summary>
        internal VaultStore Store => store;
    }
}

namespace Autodesk.DataManagement.Client.Framework.Vault.Currency.Entities
{
    public interface IEntity
    {
        string EntityName { get; }
        long EntityIterationId { get; }
        long EntityMasterId { get; }
        /// <summary>"FILE" or "FLDR".</summary>
        string EntityClassId { get; }
    }

    public class Folder : IEntity
    {
        public Folder(Conn connection, WS.Folder folder)
        {
            if (folder == null) throw new ArgumentNullException(nameof(folder));
            Id = folder.Id;
            EntityName = folder.Name;
            FullName = folder.FullName;
        }

        public long Id { get; }
        public string FullName { get; }
        public string EntityName { get; }
        public long EntityIterationId => Id;
        public long EntityMasterId => Id;
        public string EntityClassId => "FLDR";
    }

    /// <summary>One version of a file.</summary>
    public class FileIteration : IEntity
    {
        private readonly Conn connection;
        private readonly WS.File file;
        private Folder parent;

        public FileIteration(Conn connection, WS.File file)
        {
            this.connection = connection ?? throw new ArgumentNullException(nameof(connection));
            this.file = file ?? throw new ArgumentNullException(nameof(file));
        }

        public string EntityName => file.Name;
        /// <summary>The version's id.</summary>
        public long EntityIterationId => file.Id;
        /// <summary>The file's id (the same for all its versions).</summary>
        public long EntityMasterId => file.MasterId;
        public string EntityClassId => "FILE";
        public int VersionNumber => file.VersionNumber;
        public string Comment => file.Comment;
        public WS.FileClassification FileClassification => file.FileClass;
        public bool IsHidden => file.Hidden;

        /// <summary>The folder the file is in.</summary>
        public Folder Parent => parent ?? (parent = new Folder(connection,
            connection.Store.Read(index => VaultStore.ToFolder(index, index.GetFolder(file.FolderId)))));
    }
}

namespace Autodesk.DataManagement.Client.Framework.Vault.Settings
{
    public class AcquireFilesSettings
    {
        public enum AcquisitionOption { Download = 0, Checkout = 1 }

        internal readonly List<Currency.Entities.IEntity> EntitiesToAcquire = new List<Currency.Entities.IEntity>();

        /// <param name="useDefaults">Accepted; the stand-in has no other defaults.</param>
        public AcquireFilesSettings(Conn connection, bool useDefaults) { }

        public AcquisitionOption DefaultAcquisitionOption { get; set; } = AcquisitionOption.Download;

        /// <summary>Folder the files are downloaded to; null: the store's working folder (mirroring the vault path).</summary>
        public Paths.FolderPathAbsolute LocalPath { get; set; }

        public void AddEntityToAcquire(Currency.Entities.IEntity entity)
        {
            EntitiesToAcquire.Add(entity ?? throw new ArgumentNullException(nameof(entity)));
        }
    }
}

namespace Autodesk.DataManagement.Client.Framework.Vault.Results
{
    public class FileAcquisitionResult
    {
        internal FileAcquisitionResult(Currency.Entities.FileIteration file, Paths.FilePathAbsolute localPath) { File = file; LocalPath = localPath; }

        /// <summary>The acquired (latest) version, with its check-out state after the acquisition.</summary>
        public Currency.Entities.FileIteration File { get; }
        /// <summary>Where the file was written.</summary>
        public Paths.FilePathAbsolute LocalPath { get; }
    }

    public class AcquireFilesResults
    {
        internal AcquireFilesResults(List<FileAcquisitionResult> results) { FileResults = results; }

        /// <summary>One result per acquired entity, in the order they were added.</summary>
        public IEnumerable<FileAcquisitionResult> FileResults { get; }
    }
}

namespace Autodesk.DataManagement.Client.Framework.Vault.Forms.Settings
{
    public class LoginSettings
    {
        public enum AutoLoginModeValues { Never = 0, ShowDialog = 1, RestoreAndShowDialog = 2, RestoreAndExecute = 3 }

        /// <summary>Recorded in the preferences; the stand-in signs in the same way in every mode.</summary>
        public AutoLoginModeValues AutoLoginMode { get; set; }
    }

    public class SelectEntitySettings
    {
        /// <summary>Class ids ("FILE", "FLDR") the user may select; empty: any.</summary>
        public List<string> ActionableEntityClassIds { get; } = new List<string>();
    }
}

namespace Autodesk.DataManagement.Client.Framework.Vault.Forms
{
    public class SelectEntityResults
    {
        internal SelectEntityResults(IEnumerable<Currency.Entities.IEntity> entities) { SelectedEntities = entities; }

        /// <summary>The selected entity (the stand-in selects one).</summary>
        public IEnumerable<Currency.Entities.IEntity> SelectedEntities { get; }
    }

    public static class Library
    {
        /// <summary>Sign-in stand-in: connects to the vault in the AIRLOOK_VAULT_STORE folder (created if missing);
        /// null (sign-in cancelled) when that setting is unset or empty.</summary>
        public static Conn Login(Settings.LoginSettings settings)
        {
            string folder = Framework.Forms.Settings.Store;
            if (folder == null) return null;
            var connection = new Conn(new VaultStore(folder));
            Framework.Forms.ApplicationPreferences.LastStore = connection.Store.Root;
            Framework.Forms.ApplicationPreferences.LastLogin = DateTime.UtcNow;
            Framework.Forms.ApplicationPreferences.LastAutoLoginMode = (settings?.AutoLoginMode ?? default).ToString();
            return connection;
        }

        /// <summary>Selection-dialog stand-in: selects the entity at the vault path AIRLOOK_VAULT_SELECT names, if it exists and
        /// its class id is actionable; null (cancelled) otherwise, or when the connection is null or logged out.</summary>
        public static SelectEntityResults SelectEntity(Conn connection, Settings.SelectEntitySettings settings)
        {
            string path = Framework.Forms.Settings.Select;
            if (connection == null || !connection.IsConnected || path == null) return null;
            Currency.Entities.IEntity entity = connection.Store.Read<Currency.Entities.IEntity>(index => {
                switch (index.Resolve(path)) {
                    case FolderRecord folder: return new Currency.Entities.Folder(connection, VaultStore.ToFolder(index, folder));
                    case FileRecord file: return new Currency.Entities.FileIteration(connection, VaultStore.ToFile(file, file.Latest));
                    default: return null;
                }
            });
            if (entity == null) return null;
            List<string> classIds = settings?.ActionableEntityClassIds;
            if (classIds != null && classIds.Count > 0 && !classIds.Contains(entity.EntityClassId, StringComparer.OrdinalIgnoreCase)) return null;
            return new SelectEntityResults(new[] { entity });
        }
    }
}
