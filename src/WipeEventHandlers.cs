/*
 * Callback signatures for wipe errors, completion, and pass and sector progress, each receiving
 * its matching event-args object.
 */
using System.Security;

namespace quaravio
{
    public delegate void WipeErrorEventHandler(WipeErrorEventArgs e);

    public delegate void WipeDoneEventHandler(WipeDoneEventArgs e);

    public delegate void PassInfoEventHandler(PassInfoEventArgs e);

    public delegate void SectorInfoEventHandler(SectorInfoEventArgs e);
}
