// Stand-in for the Autodesk Vault client SDK: the vault "server" behind the types in Vault.cs (not part of the SDK's
// surface), a small vault kept in a local folder (the store):
//   <store>/index.xml   folders, files, versions, comments, associations, check-out state
//   <store>/data/<id>   the bytes of each file version
//   <store>/working/    default download folder (mirrors the vault's folder paths)
// The index is loaded for each operation, so all connections to a store see each other's changes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web.Services.Protocols;
using System.Xml.Linq;
using WS = Autodesk.Connectivity.WebServices;

namespace VaultStandIn
{
    internal sealed class FolderRecord
    {
        public long Id, ParentId;
        public string Name;
    }

    internal sealed class VersionRecord
    {
        public long Id;
        public int Number;
        public string Comment;
        public WS.FileAssocParam[] Associations;
    }

    internal sealed class FileRecord
    {
        public long MasterId, FolderId;
        public string Name;
        public bool Hidden, CheckedOut;
        public WS.FileClassification Classification;
        public readonly List<VersionRecord> Versions = new List<VersionRecord>();

        public VersionRecord Latest => Versions[Versions.Count - 1];

        public WS.File ToFile(VersionRecord v) => new WS.File {
            Id = v.Id, MasterId = MasterId, Name = Name, FolderId = FolderId, VersionNumber = v.Number, Comment = v.Comment,
            Hidden = Hidden, FileClass = Classification, Associations = v.Associations,
        };
    }

    /// <summary>The vault's index, loaded from and saved to index.xml. Names are case-insensitive.</summary>
    internal sealed class VaultIndex
    {
        public const long RootId = 1;
        public long NextId = RootId + 1;
        public readonly List<FolderRecord> Folders = new List<FolderRecord>();
        public readonly List<FileRecord> Files = new List<FileRecord>();

        private static readonly StringComparer Names = StringComparer.OrdinalIgnoreCase;

        public FolderRecord GetFolder(long id) =>
            Folders.FirstOrDefault(f => f.Id == id) ?? throw VaultStore.Fault("No folder with id " + id + ".");

        public FileRecord GetFile(long masterId) =>
            Files.FirstOrDefault(f => f.MasterId == masterId) ?? throw VaultStore.Fault("No file with id " + masterId + ".");

        public FileRecord FindFileByVersion(long versionId, out VersionRecord version)
        {
            foreach (FileRecord file in Files) {
                version = file.Versions.Find(v => v.Id == versionId);
                if (version != null) return file;
            }
            version = null;
            return null;
        }

        private FileRecord FindFile(long folderId, string name) => Files.FirstOrDefault(f => f.FolderId == folderId && Names.Equals(f.Name, name));

        private FolderRecord FindSubfolder(long parentId, string name) => Folders.FirstOrDefault(f => f.ParentId == parentId && Names.Equals(f.Name, name));

        /// <summary>Throws unless the folder exists and holds nothing of that name.</summary>
        public void CheckNewName(long folderId, string name)
        {
            GetFolder(folderId);
            if (FindFile(folderId, name) != null || FindSubfolder(folderId, name) != null)
                throw VaultStore.Fault("'" + name + "' already exists in " + FullName(folderId) + ".");
        }

        /// <summary>"$" for the root, "$/A/B" for the others.</summary>
        public string FullName(long folderId)
        {
            FolderRecord folder = GetFolder(folderId);
            return folder.Id == RootId ? "$" : FullName(folder.ParentId) + "/" + folder.Name;
        }

        public WS.Folder ToFolder(FolderRecord f) => new WS.Folder { Id = f.Id, Name = f.Name, FullName = FullName(f.Id) };

        /// <summary>The folder or file at a vault path ("$", "$/A/B", "$/A/B/file.ext"); null if there is none.</summary>
        public object Resolve(string path)
        {
            string[] parts = path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0 || parts[0] != "$") return null;
            FolderRecord folder = GetFolder(RootId);
            for (int i = 1; i < parts.Length; i++) {
                FolderRecord sub = FindSubfolder(folder.Id, parts[i]);
                if (sub == null) return i == parts.Length - 1 ? FindFile(folder.Id, parts[i]) : null;
                folder = sub;
            }
            return folder;
        }

        public static VaultIndex FromXml(XElement root)
        {
            var index = new VaultIndex { NextId = (long)root.Attribute("nextId") };
            index.Folders.AddRange(root.Elements("folder").Select(e => new FolderRecord {
                Id = (long)e.Attribute("id"), Name = (string)e.Attribute("name"), ParentId = (long)e.Attribute("parentId"),
            }));
            foreach (XElement e in root.Elements("file")) {
                var file = new FileRecord {
                    MasterId = (long)e.Attribute("masterId"), Name = (string)e.Attribute("name"), FolderId = (long)e.Attribute("folderId"),
                    Hidden = (bool)e.Attribute("hidden"), CheckedOut = (bool)e.Attribute("checkedOut"),
                    Classification = (WS.FileClassification)(int)e.Attribute("classification"),
                };
                file.Versions.AddRange(e.Elements("version").Select(v => new VersionRecord {
                    Id = (long)v.Attribute("id"), Number = (int)v.Attribute("number"), Comment = (string)v.Element("comment"),
                    Associations = v.Elements("association").Select(a => new WS.FileAssocParam {
                        CldFileId = (long)a.Attribute("cldFileId"), ExpectedVaultPath = (string)a.Attribute("expectedVaultPath"),
                        RefId = (string)a.Attribute("refId"), Source = (string)a.Attribute("source"), Typ = (WS.AssociationType)(int)a.Attribute("type"),
                    }).ToArray(),
                }));
                index.Files.Add(file);
            }
            return index;
        }

        public XElement ToXml() => new XElement("vault", new XAttribute("nextId", NextId),
            Folders.Select(f => new XElement("folder", new XAttribute("id", f.Id), new XAttribute("name", f.Name), new XAttribute("parentId", f.ParentId))),
            Files.Select(f => new XElement("file", new XAttribute("masterId", f.MasterId), new XAttribute("name", f.Name),
                new XAttribute("folderId", f.FolderId), new XAttribute("hidden", f.Hidden), new XAttribute("checkedOut", f.CheckedOut),
                new XAttribute("classification", (int)f.Classification),
                f.Versions.Select(v => new XElement("version", new XAttribute("id", v.Id), new XAttribute("number", v.Number),
                    new XElement("comment", v.Comment),
                    v.Associations.Select(a => new XElement("association", new XAttribute("cldFileId", a.CldFileId),
                        Attribute("expectedVaultPath", a.ExpectedVaultPath), Attribute("refId", a.RefId), Attribute("source", a.Source),
                        new XAttribute("type", (int)a.Typ))))))));

        /// <summary>Null (no attribute) for a null value.</summary>
        private static XAttribute Attribute(string name, string value) => value == null ? null : new XAttribute(name, value);
    }

    /// <summary>The local folder holding one vault.</summary>
    internal sealed class VaultStore
    {
        public readonly string Root;
        private string IndexPath => Path.Combine(Root, "index.xml");
        public string WorkingFolder => Path.Combine(Root, "working");

        /// <summary>Opens the vault in that folder, creating it (with the root folder "$") if need be.</summary>
        public VaultStore(string root)
        {
            Root = Path.GetFullPath(root);
            Directory.CreateDirectory(Path.Combine(Root, "data"));
            if (!File.Exists(IndexPath)) {
                var index = new VaultIndex();
                index.Folders.Add(new FolderRecord { Id = VaultIndex.RootId, Name = "$", ParentId = -1 });
                Save(index);
            }
        }

        /// <summary>The environment setting; null if unset or empty.</summary>
        public static string Setting(string name)
        {
            string value = Environment.GetEnvironmentVariable(name);
            return string.IsNullOrWhiteSpace(value) ? null : value;
        }

        public static SoapException Fault(string message) => new SoapException(message, SoapException.ClientFaultCode);

        public VaultIndex Load() => VaultIndex.FromXml(XElement.Load(IndexPath));

        public void Save(VaultIndex index) => index.ToXml().Save(IndexPath);

        /// <summary>The file holding a version's bytes.</summary>
        public string VersionData(long versionId) => Path.Combine(Root, "data", versionId.ToString());

        /// <summary>Adds the local file's bytes as the file's next version (the index is not saved).</summary>
        public VersionRecord AddVersion(VaultIndex index, FileRecord file, string comment, WS.FileAssocParam[] associations, string localPath)
        {
            var version = new VersionRecord {
                Id = index.NextId++, Number = file.Versions.Count + 1, Comment = comment ?? "", Associations = associations ?? new WS.FileAssocParam[0],
            };
            File.Copy(localPath, VersionData(version.Id), true);
            file.Versions.Add(version);
            return version;
        }
    }
}
