/*
 * Exercises the logger end to end: it readies the folders, registers the services through
 * Logger.Init, then logs a warning, stores, reads and lists files, requests storage permission and
 * writes one encrypted line. Everything after Logger.Init is resolved from the one container,
 * which hands back one shared instance per service.
 */
using System;
using System.IO;
using RENBEVIA.Foundation.Locator.Basic;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Logger.Droid;
using Environment = System.Environment;

// On Android the app's personal folder always exists and the device has its external storage.
Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Personal, Environment.SpecialFolderOption.DoNotVerify));
// Without this root the download folder cannot be resolved, and listing it throws.
Android.OS.Environment.ExternalStorageRoot = Path.Combine(Path.GetTempPath(), "LoggerExample");

BasicContainer container = new BasicContainer();
// This must come before any Resolve or Log call, which would otherwise find nothing registered.
Logger.Init(container, container);

Log.Warning("The example has started.");

IFileStorageService fileStorage = container.Resolve<IFileStorageService>();
fileStorage.StoreText("example.txt", "stored in the personal folder");
Console.WriteLine("Read back: " + fileStorage.ReadText("example.txt"));
fileStorage.StoreTextToDownloadFolder("download.txt", "stored in the download folder");
Console.WriteLine("Download folder: " + string.Join(", ", fileStorage.GetAllFilesInDownloadFolder()));

Console.WriteLine("Storage permission: " + container.Resolve<IStoragePermission>().RequestAsync().Result);

Console.Write("Encrypted: ");
// The inner output prints the Base64 text and a newline after the "Encrypted: " prefix.
new CryptoOutput(container.Resolve<IOutput>(), "example pass key").Write((LogMessage)"a secret log line");
