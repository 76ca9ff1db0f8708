using System;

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
}
