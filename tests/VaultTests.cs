// Vault log-in, check-in, download and select, on the vault stand-in kept in a temporary folder.
using System;
using System.IO;
using Autodesk.DataManagement.Client.Framework.Vault.Currency.Connections;
using Xunit;
using static Module1;
using static Program;

public unsafe class VaultTests : IDisposable
{
    /// <summary>
    /// Each xUnit test gets a new instance, so every test has its own store folder; the "N" format
    /// gives a Guid as 32 hex digits without hyphens.
    /// </summary>
    private readonly string store = Path.Combine(Path.GetTempPath(), "airlook-vault-" + Guid.NewGuid().ToString("N"));
    /// <summary>
    /// Obtained only after CreateVaultHost in the constructor, and released by DestroyVaultHost in
    /// Dispose.
    /// </summary>
    private readonly VaultHost* host;

    public VaultTests()
    {
        Directory.CreateDirectory(store);
        // Both variables are set before the manager and host are created, and the manager's path
        // is set before the host is created.
        Environment.SetEnvironmentVariable("AIRLOOK_VAULT_STORE", store);
        Environment.SetEnvironmentVariable("AIRLOOK_VAULT_PREFERENCES", Path.Combine(store, "vault.dat"));
        CreateAirlookManager();
        SetAirlookManagerPath(GetAirlookManager(), W(store));
        CreateVaultHost();
        host = GetVaultHost();
    }

    public void Dispose()
    {
        // Teardown runs in the reverse order of construction: the host is destroyed before the
        // manager. The recursive delete also removes the local and download subfolders.
        DestroyVaultHost();
        DestroyAirlookManager();
        Environment.SetEnvironmentVariable("AIRLOOK_VAULT_STORE", null);
        Environment.SetEnvironmentVariable("AIRLOOK_VAULT_SELECT", null);
        Directory.Delete(store, true);
    }

    /// <summary>
    /// On each access, reads the first pointer-sized word of the host as a ThreadLocalSlot pointer.
    /// After logout the result is null.
    /// </summary>
    private Connection Connection => GetThreadLocalSlotConnection((ThreadLocalSlot*)((long*)host)[0]);

    private string LocalFile(string name, string text)
    {
        // Local files go under store/local, so they are removed with the store.
        string path = Path.Combine(store, "local", name);
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        File.WriteAllText(path, text);
        return path;
    }

    private Autodesk.Connectivity.WebServices.File Latest(string vaultPath)
    {
        // Looks up a single path and returns its only result.
        return Connection.WebServiceManager.DocumentService.FindLatestFilesByPaths(new[] { vaultPath })[0];
    }

    [Fact]
    public void FileIsCheckedInThenVersionedDownloadedAndSelected()
    {
        VaultLogin(host);
        Assert.True(IsVaultLoggedIn(host));
        Assert.True(IsVaultConnected(host));
        Assert.True(File.Exists(Path.Combine(store, "vault.dat")));
        string local = LocalFile("study.cfdst", "version 1");
        // Folder id 1 is the root "$/" folder, as the fallback test shows. A value of -1 attaches
        // no file, unlike the design id passed in the association test.
        Assert.True(VaultCheckIn(host, W(local), 1, -1, W("first")));
        File.WriteAllText(local, "version 2");
        // Checking in the same path again gives version 2 with the newer comment, and the root
        // still holds just one file.
        Assert.True(VaultCheckIn(host, W(local), 1, -1, W("second")));
        var file = Latest("$/study.cfdst");
        Assert.Equal(2, file.VersionNumber);
        Assert.Equal("second", file.Comment);
        Assert.Single(Connection.WebServiceManager.DocumentService.GetLatestFilesByFolderId(1, false));

        // The message out-pointer stays null on success. On failure the call returns null and the
        // message names the missing path.
        char* message = null;
        char* downloaded = VaultDownload(host, W("$/study.cfdst"), &message, W(Path.Combine(store, "download")));
        Assert.True(message == null);
        Assert.Equal("version 2", File.ReadAllText(new string(downloaded)));
        Assert.True(VaultDownload(host, W("$/none.cfdst"), &message, W(store)) == null);
        Assert.Contains("$/none.cfdst", new string(message));

        // The selection is set through this variable before VaultSelect runs. With 1 as the second
        // argument, VaultSelect reports the file's id and path, and that path becomes the host's
        // vault path. With 0 it returns false.
        Environment.SetEnvironmentVariable("AIRLOOK_VAULT_SELECT", "$/study.cfdst");
        long id = 0;
        char* path = null;
        Assert.True(VaultSelect(host, 1, &id, &path));
        Assert.Equal(file.Id, id);
        Assert.Equal("$/study.cfdst", new string(path));
        Assert.Equal("$/study.cfdst", new string(GetVaultPath(host)));
        Assert.False(VaultSelect(host, 0, &id, &path));

        VaultLogout(host);
        Assert.Null(Connection);
        Assert.False(IsVaultLoggedIn(host));
        Assert.False(IsVaultConnected(host));
        // Uses the same first word of the host, cast as vaultImp, to remove the vault.dat file
        // that login wrote.
        DeleteVaultSettings((vaultImp*)((long*)host)[0]);
        Assert.False(File.Exists(Path.Combine(store, "vault.dat")));
    }

    [Fact]
    public void CheckInWithoutLoggingInFails()
    {
        // A fresh instance starts logged out, so check-in fails and download returns this exact
        // message.
        Assert.False(IsVaultLoggedIn(host));
        Assert.False(VaultCheckIn(host, W(LocalFile("a.txt", "a")), 1, -1, W("c")));
        char* message = null;
        Assert.True(VaultDownload(host, W("$/a.txt"), &message, W(store)) == null);
        Assert.Equal("Not logged in to Vault.", new string(message));
    }

    [Fact]
    public void UnknownFolderFallsBackToTheRoot()
    {
        VaultLogin(host);
        // 4242 is not a folder that exists, yet the check-in succeeds and puts the file in folder
        // 1.
        Assert.True(VaultCheckIn(host, W(LocalFile("b.txt", "b")), 4242, -1, W("c")));
        Assert.Equal(1, Latest("$/b.txt").FolderId);
    }

    [Fact]
    public void AttachmentAssociationIsKeptWithTheVersion()
    {
        VaultLogin(host);
        var folder = Connection.WebServiceManager.DocumentService.AddFolder("Designs", 1, false);
        Assert.True(VaultCheckIn(host, W(LocalFile("model.step", "geometry")), folder.Id, -1, W("design")));
        long designId = Latest("$/Designs/model.step").Id;
        // Passing the design's id links the study to it; the association records the child id, the
        // child's folder path and the Attachment type.
        Assert.True(VaultCheckIn(host, W(LocalFile("study.cfdst", "study")), 1, designId, W("study")));
        var association = Latest("$/study.cfdst").Associations[0];
        Assert.Equal(designId, association.CldFileId);
        Assert.Equal("$/Designs", association.ExpectedVaultPath);
        Assert.Equal(Autodesk.Connectivity.WebServices.AssociationType.Attachment, association.Typ);
    }
}
