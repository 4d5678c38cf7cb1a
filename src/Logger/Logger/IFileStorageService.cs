/*
 * Stores and reads text files in a personal or given folder and in a download folder, and lists
 * the files in either folder.
 */
using System.Collections.Generic;

namespace RENBEVIA.Foundation.Logger
{
    public interface IFileStorageService
    {
        IList<string> GetAllFilesInDownloadFolder();

        IList<string> GetAllFilesInSpecialFolder(string path = null);

        IEnumerable<string> ReadLines(string fileName);

        string ReadText(string fileName);

        void StoreText(string fileName, string text, string path = null);

        void StoreTextToDownloadFolder(string fileName, string text);
    }
}
