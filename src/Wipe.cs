/*
 * Overwrites a file in place with cryptographic random bytes for a chosen number of passes, then
 * deletes it. Progress and the outcome are reported through events, not return values.
 * PassInfoEvent starts each pass and SectorInfoEvent comes before each 512-byte sector, both
 * counted from 1; WipeDoneEvent follows the delete. The small EventArgs classes only carry those
 * counts or the caught exception.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace quaravio
{
    public class PassInfoEventArgs : EventArgs
    {
        public PassInfoEventArgs(int currentPass, int totalPasses)
        {
            CurrentPass = currentPass;
            TotalPasses = totalPasses;
        }

        public int CurrentPass { get; }
        public int TotalPasses { get; }
    }

    public class SectorInfoEventArgs : EventArgs
    {
        public SectorInfoEventArgs(int currentSector, int totalSectors)
        {
            CurrentSector = currentSector;
            TotalSectors = totalSectors;
        }

        public int CurrentSector { get; }
        public int TotalSectors { get; }
    }

    public class WipeErrorEventArgs : EventArgs
    {
        public WipeErrorEventArgs(Exception wipeError)
        {
            WipeError = wipeError;
        }

        public Exception WipeError { get; }
    }

    public class WipeDoneEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Overwrites a file in place with random bytes, sector by sector, for a number of passes,
    /// then deletes it. A failure is raised as WipeErrorEvent, never thrown.
    /// </summary>
    public class Wipe
    {
        private const int SectorSize = 512;

        public event PassInfoEventHandler PassInfoEvent;
        public event SectorInfoEventHandler SectorInfoEvent;
        public event WipeDoneEventHandler WipeDoneEvent;
        public event WipeErrorEventHandler WipeErrorEvent;

        public void WipeFile(string filename, int timesToWrite)
        {
            try
            {
                long length = new FileInfo(filename).Length;
                // Rounds up to whole sectors: a 1300-byte file gives (1300 + 511) / 512 = 3, and
                // an empty file gives 0, so its passes write nothing.
                int totalSectors = (int)((length + SectorSize - 1) / SectorSize);
                byte[] sector = new byte[SectorSize];
                using (RNGCryptoServiceProvider random = new RNGCryptoServiceProvider())
                using (FileStream stream = new FileStream(filename, FileMode.Open, FileAccess.Write, FileShare.None))
                {
                    // With timesToWrite of 0 or less, no pass runs and the file is only deleted.
                    for (int pass = 1; pass <= timesToWrite; pass++)
                    {
                        PassInfoEvent?.Invoke(new PassInfoEventArgs(pass, timesToWrite));
                        stream.Position = 0;
                        for (int n = 1; n <= totalSectors; n++)
                        {
                            SectorInfoEvent?.Invoke(new SectorInfoEventArgs(n, totalSectors));
                            random.GetBytes(sector);
                            // The last sector is cut to the bytes left, so the file never grows:
                            // for 1300 bytes the third write is Math.Min(512, 1300 - 1024) = 276.
                            stream.Write(sector, 0, (int)Math.Min(SectorSize, length - stream.Position));
                        }
                        // Each pass reaches the disk, not only the cache, before the next one or the delete.
                        stream.Flush(true);
                    }
                }
                // Runs after the using blocks have closed the stream, whose FileShare.None handle
                // would otherwise block the delete.
                File.Delete(filename);
                WipeDoneEvent?.Invoke(new WipeDoneEventArgs());
            }
            catch (Exception ex)
            {
                // A missing file already fails at FileInfo.Length. After any failure WipeDoneEvent
                // is not raised.
                WipeErrorEvent?.Invoke(new WipeErrorEventArgs(ex));
            }
        }
    }
}
