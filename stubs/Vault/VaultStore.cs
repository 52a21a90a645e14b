// Stand-in for the Autodesk Vault client SDK: the vault "server" behind it. Not part of the SDK's
// surface: a small vault kept in a local folder (the store) that the public stand-in types in Vault.cs
// read and change. Written from what AirLook calls.
//
// Store layout:  <store>/index.xml          folders, files, versions, comments, associations, check-out state
//                <store>/data/<versionId>   the bytes of each file version
//                <store>/working/...        default download folder (mirrors the vault's folder paths)
//                <store>/preferences.xml    written by ApplicationPreferences.Save() unless AIRLOOK_VAULT_PREFERENCES is set
// The index is read again for each operation, so every Connection to the same folder sees the others' changes.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web.Services.Protocols;
using System.Xml.Linq;
using WS = Autodesk.Connectivity.WebServices;

namespace VaultStandIn
{
    internal sealed class FolderRecord
    {
        public long Id;
        public string Name;
        public long ParentId;
        public bool IsLibrary;
        public DateTime Created;
    }

    internal sealed class VersionRecord
    {
        public long Id;
        public int Number;
        public string Comment;
        public DateTime Created;
        public long Size;
        public List<WS.FileAssocParam> Associations = new List<WS.FileAssocParam>();
    }

    internal sealed class FileRecord
    {
        public long MasterId;
        public string Name;
        public long FolderId;
        public bool Hidden;
        public WS.FileClassification Classification;
        public bool CheckedOut;
        public List<VersionRecord> Versions = new List<VersionRecord>();
        public VersionRecord Latest => Versions[Versions.Count - 1];
    }

    /// <summary>The vault's index: one instance per operation, loaded from and saved to index.xml.</summary>
    internal sealed class VaultIndex
    {
        public const long RootId = 1;
        public long NextId = RootId + 1;
        public readonly List<FolderRecord> Folders = new List<FolderRecord>();
        public readonly List<FileRecord> Files = new List<FileRecord>();

        private static readonly StringComparer Names = StringComparer.OrdinalIgnoreCase;

        public long NewId() => NextId++;

        public FolderRecord FindFolder(long id) => Folders.FirstOrDefault(f => f.Id == id);

        public FolderRecord GetFolder(long id) =>
            FindFolder(id) ?? throw VaultStore.Fault("No folder with id " + id + " in the vault.");

        public FileRecord FindFileByMaster(long masterId) => Files.FirstOrDefault(f => f.MasterId == masterId);

        public FileRecord FindFileByVersion(long versionId, out VersionRecord version)
        {
            foreach (FileRecord file in Files) {
                version = file.Versions.FirstOrDefault(v => v.Id == versionId);
                if (version != null) return file;
            }
            version = null;
            return null;
        }

        public FileRecord FindFileInFolder(long folderId, string name) =>
            Files.FirstOrDefault(f => f.FolderId == folderId && Names.Equals(f.Name, name));

        public FolderRecord FindSubfolder(long parentId, string name) =>
            Folders.FirstOrDefault(f => f.Id != RootId && f.ParentId == parentId && Names.Equals(f.Name, name));

        public string FullName(FolderRecord folder)
        {
            var names = new List<string>();
            for (FolderRecord f = folder; f != null && f.Id != RootId; f = FindFolder(f.ParentId)) names.Insert(0, f.Name);
            return names.Count == 0 ? "$" : "$/" + string.Join("/", names);
        }

        /// <summary>Resolves a vault path ("$", "$/A/B", "$/A/B/file.ext") to a folder or a file; null if neither exists.</summary>
        public object Resolve(string path)
        {
            if (string.IsNullOrWhiteSpace(path)) return null;
            string[] parts = path.Trim().Replace('\\', '/').Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0 || parts[0] != "$") return null;
            FolderRecord folder = FindFolder(RootId);
            for (int i = 1; i < parts.Length; i++) {
                FolderRecord sub = FindSubfolder(folder.Id, parts[i]);
                if (sub != null) { folder = sub; continue; }
                return i == parts.Length - 1 ? FindFileInFolder(folder.Id, parts[i]) : null;
            }
            return folder;
        }

        // ---- XML ----

        public static VaultIndex FromXml(XDocument doc)
        {
            var index = new VaultIndex();
            XElement root = doc.Root;
            index.NextId = (long)root.Attribute("nextId");
            foreach (XElement e in root.Elements("folder")) {
                index.Folders.Add(new FolderRecord {
                    Id = (long)e.Attribute("id"), Name = (string)e.Attribute("name"), ParentId = (long)e.Attribute("parentId"),
                    IsLibrary = (bool)e.Attribute("isLibrary"), Created = (DateTime)e.Attribute("created"),
                });
            }
            foreach (XElement e in root.Elements("file")) {
                var file = new FileRecord {
                    MasterId = (long)e.Attribute("masterId"), Name = (string)e.Attribute("name"), FolderId = (long)e.Attribute("folderId"),
                    Hidden = (bool)e.Attribute("hidden"), CheckedOut = (bool)e.Attribute("checkedOut"),
                    Classification = (WS.FileClassification)Enum.Parse(typeof(WS.FileClassification), (string)e.Attribute("classification")),
                };
                foreach (XElement v in e.Elements("version")) {
                    var version = new VersionRecord {
                        Id = (long)v.Attribute("id"), Number = (int)v.Attribute("number"), Comment = (string)v.Element("comment") ?? "",
                        Created = (DateTime)v.Attribute("created"), Size = (long)v.Attribute("size"),
                    };
                    foreach (XElement a in v.Elements("association")) {
                        version.Associations.Add(new WS.FileAssocParam {
                            CldFileId = (long)a.Attribute("cldFileId"), ExpectedVaultPath = (string)a.Attribute("expectedVaultPath"),
                            RefId = (string)a.Attribute("refId"), Source = (string)a.Attribute("source"),
                            Typ = (WS.AssociationType)Enum.Parse(typeof(WS.AssociationType), (string)a.Attribute("type")),
                        });
                    }
                    file.Versions.Add(version);
                }
                index.Files.Add(file);
            }
            return index;
        }

        public XDocument ToXml()
        {
            var root = new XElement("vault", new XAttribute("nextId", NextId));
            foreach (FolderRecord f in Folders) {
                root.Add(new XElement("folder", new XAttribute("id", f.Id), new XAttribute("name", f.Name), new XAttribute("parentId", f.ParentId),
                    new XAttribute("isLibrary", f.IsLibrary), new XAttribute("created", f.Created)));
            }
            foreach (FileRecord f in Files) {
                var file = new XElement("file", new XAttribute("masterId", f.MasterId), new XAttribute("name", f.Name),
                    new XAttribute("folderId", f.FolderId), new XAttribute("hidden", f.Hidden), new XAttribute("checkedOut", f.CheckedOut),
                    new XAttribute("classification", f.Classification.ToString()));
                foreach (VersionRecord v in f.Versions) {
                    var version = new XElement("version", new XAttribute("id", v.Id), new XAttribute("number", v.Number),
                        new XAttribute("created", v.Created), new XAttribute("size", v.Size), new XElement("comment", v.Comment ?? ""));
                    foreach (WS.FileAssocParam a in v.Associations) {
                        version.Add(new XElement("association", new XAttribute("cldFileId", a.CldFileId),
                            new XAttribute("expectedVaultPath", a.ExpectedVaultPath ?? ""), new XAttribute("refId", a.RefId ?? ""),
                            new XAttribute("source", a.Source ?? ""), new XAttribute("type", a.Typ.ToString())));
                    }
                    file.Add(version);
                }
                root.Add(file);
            }
            return new XDocument(root);
        }
    }

    /// <summary>The local folder holding one vault.</summary>
    internal sealed class VaultStore
    {
        private static readonly object Gate = new object(); // one writer at a time within the process

        public readonly string Root;
        public string IndexPath => System.IO.Path.Combine(Root, "index.xml");
        public string DataFolder => System.IO.Path.Combine(Root, "data");
        public string WorkingFolder => System.IO.Path.Combine(Root, "working");

        public VaultStore(string root)
        {
            Root = System.IO.Path.GetFullPath(root);
            lock (Gate) {
                System.IO.Directory.CreateDirectory(DataFolder);
                if (!System.IO.File.Exists(IndexPath)) {
                    var index = new VaultIndex();
                    index.Folders.Add(new FolderRecord { Id = VaultIndex.RootId, Name = "$", ParentId = -1, Created = DateTime.UtcNow });
                    Save(index);
                }
            }
        }

        public static SoapException Fault(string message) => new SoapException(message, SoapException.ClientFaultCode);

        public string VersionData(long versionId) => System.IO.Path.Combine(DataFolder, versionId.ToString(CultureInfo.InvariantCulture));

        /// <summary>Runs a query on the current index.</summary>
        public T Read<T>(Func<VaultIndex, T> query)
        {
            lock (Gate) return query(Load());
        }

        /// <summary>Runs a change on the current index and saves it (not saved if the change throws).</summary>
        public T Update<T>(Func<VaultIndex, T> change)
        {
            lock (Gate) {
                VaultIndex index = Load();
                T result = change(index);
                Save(index);
                return result;
            }
        }

        private VaultIndex Load() => VaultIndex.FromXml(XDocument.Load(IndexPath));

        private void Save(VaultIndex index)
        {
            string temp = IndexPath + ".tmp";
            index.ToXml().Save(temp);
            if (System.IO.File.Exists(IndexPath)) System.IO.File.Delete(IndexPath);
            System.IO.File.Move(temp, IndexPath);
        }

        /// <summary>Copies a local file into the store as the bytes of a version; returns its size.</summary>
        public long StoreVersionData(long versionId, string localPath)
        {
            if (!System.IO.File.Exists(localPath)) throw new System.IO.FileNotFoundException("Local file not found: " + localPath, localPath);
            System.IO.File.Copy(localPath, VersionData(versionId), true);
            return new System.IO.FileInfo(localPath).Length;
        }

        // ---- records to web-service objects ----

        public static WS.Folder ToFolder(VaultIndex index, FolderRecord f) => new WS.Folder {
            Id = f.Id, Name = f.Name, FullName = index.FullName(f), ParentId = f.ParentId, IsLibrary = f.IsLibrary, CreateDate = f.Created,
        };

        public static WS.File ToFile(FileRecord f, VersionRecord v) => new WS.File {
            Id = v.Id, MasterId = f.MasterId, Name = f.Name, FolderId = f.FolderId, VersionNumber = v.Number,
            MaxVersionNumber = f.Latest.Number, Comment = v.Comment, CheckedOut = f.CheckedOut, Hidden = f.Hidden,
            FileClass = f.Classification, CreateDate = v.Created, FileSize = v.Size,
            Associations = v.Associations.Select(a => new WS.FileAssocParam {
                CldFileId = a.CldFileId, ExpectedVaultPath = a.ExpectedVaultPath, RefId = a.RefId, Source = a.Source, Typ = a.Typ,
            }).ToArray(),
        };
    }
}
