/*
 * Deletes old .xml and .json files from the loader's bad and loaded folders, logging the start, a
 * per-folder total and each failure. TryClearLoaderFiles builds the folder list, the pattern list
 * and the -30 day offset, logs them, then hands each folder to TryProcessDirectory. That method
 * collects the matching paths and passes each one to TryDeleteFile for the age check. Each level
 * catches its own exceptions, so one unreadable folder or locked file is logged and the rest still
 * run.
 */
using WelbelioSOAPCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BraviNia
{
    public class LoaderFilesCleaner
    {

        private const String LogPreffix = "[LoaderFilesCleaner] ";

        /// <summary>
        /// Clear Loader files
        /// </summary>
        public static void TryClearLoaderFiles()
        {
            try
            {
                IReadOnlyList<string> directoriesToProcess = new List<string>()
                {
                    SettingsMain.Default.RecivedBadFolder,
                    SettingsMain.Default.RecivedLoadedFolder,
                };
                IReadOnlyList<string> filePatternsToDelete = new List<string>()
                {
                    "*.xml",
                    "*.json"
                };
                // Negative because it is added to DateTime.Now to get the cutoff; the start log
                // negates it back to 30 for display.
                int deleteFromDaysBefore = -30;
                LogStarClearLoaderFiles(deleteFromDaysBefore, directoriesToProcess, filePatternsToDelete);
                
                // Each folder gets its own try/catch inside TryProcessDirectory, so a missing
                // first folder doesn't stop the second.
                foreach (string directoryToProcess in directoriesToProcess)
                {
                    TryProcessDirectory(directoryToProcess, filePatternsToDelete, deleteFromDaysBefore);
                }
            }
            catch (Exception ex)
            {
                // Only reached if building the lists or writing the start log throws; per-folder
                // and per-file errors are caught deeper down.
                Program.logger.Error(LogPreffix + "Wystąpił błąd podczas czyszczenia folderów Loadera. " + ex.Message, ex);
            }
        }

        private static void TryProcessDirectory(string dirPath,
            IReadOnlyList<string> filesPatterns, int deleteFromDays)
        {
            try
            {
                // Matches for all patterns are gathered first so the end log can report the total
                // next to the removed count.
                List<string> filesToCheck = new List<string>();
                int removedFiles = 0;

                foreach (string filesPattern in filesPatterns)
                { 
                    // Only files directly in dirPath are listed, not subfolders. A missing folder
                    // throws here and jumps to the catch, so no end log is written for it.
                    string[] filesInDir = System.IO.Directory.GetFiles(dirPath, filesPattern);
                    filesToCheck.AddRange(filesInDir);
                }

                foreach (string file in filesToCheck)
                {
                    // Only files actually deleted are counted; files that are too new or fail to
                    // delete return false.
                    if (TryDeleteFile(deleteFromDays, file))
                    {
                        removedFiles++;
                    }
                }
                LogEndProcessLoader(dirPath, filesToCheck, removedFiles);

            }
            catch (Exception ex)
            {
                Program.logger.Error(LogPreffix + "Wystąpił przeszukiwania katalogów w celu znalezienia plików do usunięcia. " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Try delete the file in the <paramref name="file"/> path
        /// </summary>
        private static bool TryDeleteFile(int DeleteFromDays, string file)
        {
            try
            {
                System.IO.FileInfo finfo = new System.IO.FileInfo(file);
                // Age is judged by creation time, not last write time. With -30, a file created 31
                // days ago is older than Now minus 30 days and is deleted, while one created 29
                // days ago is kept.
                if (finfo.CreationTime < DateTime.Now.AddDays(DeleteFromDays))
                {
                    finfo.Delete();
                    return true;
                }
            }
            catch (Exception ex)
            {
                // The error is logged and swallowed so the caller's loop moves on to the next
                // file.
                Program.logger.Error(LogPreffix + "Wystąpił błąd podczas usuwania pliku: " + file + ". " + ex.Message, ex);
            }
            return false;
        }

        #region Logging
        private static void LogStarClearLoaderFiles(int DeleteFromDays, IReadOnlyList<string> DirsToProcess, IReadOnlyList<string> FilePatternsToDelete)
        {
            String logText = LogPreffix +
                String.Format("Rozpoczęto proces czyszczenia plików Loadera. Czyszczenie plików sprzed: {0} dni. Lista folderów do przeprocesowania: {1}. Rodzaje plików do skasowania: {2}",
                -DeleteFromDays, String.Join(", ", DirsToProcess), String.Join(", ", FilePatternsToDelete));
            Program.logger.Info(logText);
        }
        private static void LogEndProcessLoader(string dirPath, List<string> filesToCheck, int removedFiles)
        {
            String logText = LogPreffix +
                 String.Format("Zakończono procesowanie katalogu \"{0}\". Liczba usuniętych plików/Liczba plików w folderze: {1}/{2}.",
                dirPath, removedFiles, filesToCheck.Count);
            Program.logger.Info(logText);
        }
        #endregion

    }
}
