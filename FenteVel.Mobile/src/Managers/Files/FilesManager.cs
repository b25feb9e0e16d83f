/*
 * Keeps a capped set of downloaded files in the device cache directory, one per file type and
 * object id, and records where each file lives in a dictionary held by the preferences service.
 * Keys are built from the type and the id. Values are paths relative to the cache directory and
 * are turned into full paths each time they are used. AddAsync writes the bytes and records the
 * entry, first deleting an earlier file for the same key or, when the map is full, one other
 * entry. Get only reads the map, and ClearAll deletes every recorded file.
 */
using FenteVel.Mobile.Helpers;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.IO;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace FenteVel.Mobile.Managers.Files;

public class FilesManager : IFilesManager
{
    private const string InvoicesDirectory = "Invoices";
    /// <summary>
    /// Cap on recorded entries; AddAsync removes one entry before it adds an eleventh new key.
    /// </summary>
    private const int MaxNumberOfFiles = 10;
    private readonly IFileService _fileService;
    private readonly IFileSystemDeviceService _fileSystemDeviceService;
    private readonly IPreferencesDeviceService _preferencesDeviceService;

    public FilesManager(IDirectoryService directoryService, IFileService fileService, IFileSystemDeviceService fileSystemDeviceService, IPreferencesDeviceService preferencesDeviceService)
    {
        _fileService = fileService;
        _fileSystemDeviceService = fileSystemDeviceService;
        _preferencesDeviceService = preferencesDeviceService;
        // GetFullPath reads _fileSystemDeviceService, so this call must stay after the fields are
        // assigned; the Invoices folder is created under the cache directory before any file is
        // written into it.
        var invoicesDirectoryPath = GetFullPath(GetDirectory(FileType.Invoice));
        directoryService.CreateIfNeeded(invoicesDirectoryPath);
    }

    /// <summary>
    /// Every read and write goes through the preferences service; when nothing is stored yet, an
    /// empty dictionary is stored first so that the second read finds one.
    /// </summary>
    private Dictionary<string, string> CacheDictionary
    {
        get
        {
            if (_preferencesDeviceService.GetFilesCacheDictionary() == null)
                CacheDictionary = new Dictionary<string, string>();

            return _preferencesDeviceService.GetFilesCacheDictionary();
        }
        set => _preferencesDeviceService.SetFilesCacheDictionary(value);
    }

    public async Task<FileReference> AddAsync(FileType fileType, string objectId, string fileName, byte[] fileContent)
    {
        var cacheId = ComputeFileCacheKey(fileType, objectId);

        // A known key replaces its old file, and only a new key counts against the cap.
        if (CacheDictionary.ContainsKey(cacheId))
        {
            // We delete the corresponding file if it already exists because we want to force the download of up-to-date files,
            // even if the existing ones have the same name.
            Delete(GetFullPath(CacheDictionary[cacheId]));
        }
        else if (CacheDictionary.Count + 1 > MaxNumberOfFiles)
        {
            // With 10 entries, 10 + 1 > 10, so the entry that enumeration yields first is deleted;
            // Delete also saves the map.
            var (_, fileToDeleteRelativePath) = CacheDictionary.First();
            Delete(GetFullPath(fileToDeleteRelativePath));
        }

        // The stored value is the relative path, such as Invoices/bill.pdf, so the full path is
        // rebuilt from the current cache directory whenever it is used.
        var relativePath = Path.Combine(GetDirectory(fileType), fileName);
        var fullPath = GetFullPath(relativePath);
        var file = new FileReference(fullPath, fileType);

        await _fileService.WriteAllBytesAsync(fullPath, fileContent).ConfigureAwait(false);
        // Recorded only after the write completes, so a failed write leaves no entry for the new
        // file.
        CacheDictionary.Add(cacheId, relativePath);
        SaveCache();

        return file;
    }

    /// <summary>
    /// autoSaveCache lets a caller clear the map without persisting it at once.
    /// </summary>
    public void ClearAll(bool autoSaveCache = true)
    {
        foreach (var item in CacheDictionary)
        {
            // Files are deleted directly rather than through Delete, which would modify the
            // dictionary while it is being enumerated.
            _fileService.Delete(GetFullPath(item.Value));
        }

        CacheDictionary.Clear();

        if (autoSaveCache)
            SaveCache();
    }

    /// <summary>
    /// Returns null for an unknown key; a known key yields a reference built from the recorded
    /// path, with no check that the file still exists on disk.
    /// </summary>
    public FileReference Get(FileType fileType, string objectId)
    {
        var cacheId = ComputeFileCacheKey(fileType, objectId);

        if (!CacheDictionary.ContainsKey(cacheId))
            return null;

        return CreateFileReference(cacheId, fileType);
    }

    private string ComputeFileCacheKey(FileType fileType, string objectId)
    {
        // For example, FileType.Invoice and object id "42" give the key "Invoice_42".
        return $"{fileType}_{objectId}";
    }

    private FileReference CreateFileReference(string cacheId, FileType fileType)
    {
        return new FileReference(GetFullPath(CacheDictionary[cacheId]), fileType);
    }

    private void Delete(string fullPath, bool autoSaveCache = true)
    {
        _fileService.Delete(fullPath);
        // The entry is found as the first value that the full path ends with, so
        // ".../Invoices/a.pdf" matches "Invoices/a.pdf"; First throws InvalidOperationException
        // when no value matches.
        CacheDictionary.Remove(CacheDictionary.First(cache => fullPath.EndsWith(cache.Value)).Key);

        if (autoSaveCache)
            SaveCache();
    }

    private string GetDirectory(FileType fileType)
    {
        // Only Invoice has a folder; any other type throws, which also makes AddAsync throw before
        // it writes the file.
        return fileType switch
        {
            FileType.Invoice => InvoicesDirectory,
            _ => throw new InvalidOperationException($"Could not find the directory name for file type {fileType}.")
        };
    }

    private string GetFullPath(string relativePath)
    {
        return Path.Combine(_fileSystemDeviceService.CacheDirectory, relativePath);
    }

    private void SaveCache()
    {
        _preferencesDeviceService.SetFilesCacheDictionary(CacheDictionary);
    }
}
