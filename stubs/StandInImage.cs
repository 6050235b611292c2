// Stand-in for the native engine's images, not the engine itself: what the audio and data images
// share, a write that goes unit by unit into a drive's folder and reports through the engine's events.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;

namespace GalriLio.Stubs
{
    public abstract class StandInImage
    {
        private volatile bool cancelRequested;
        private WriteErrorX writeError;

        protected StandInImage(StandInEngine engine)
        {
            this.Engine = engine;
        }

        protected StandInEngine Engine { get; }

        public WriteErrorX GetWriteError()
        {
            return this.writeError;
        }

        public void CancelWrite()
        {
            this.cancelRequested = true;
        }

        /// <summary>
        /// Writes the units in order and reports the sectors written after each; a cancel, asked for
        /// through CancelWrite or a handler's bCancel, stops the write before the next unit or before
        /// finish, which completes the disc. No units, or a file that can't be read or written,
        /// fail the write.
        /// </summary>
        protected bool Write<T>(IList<T> units, Func<T, int> writeUnit, Action finish)
        {
            this.cancelRequested = false;
            this.writeError = null;
            var clock = Stopwatch.StartNew();
            int sectors = 0;
            try
            {
                if (units.Count == 0)
                {
                    return this.Fail();
                }
                foreach (T unit in units)
                {
                    sectors += writeUnit(unit);
                    if (this.Engine.FireWriteStatus(clock, sectors, eWriteStatusCodeX.wsWriting))
                    {
                        this.cancelRequested = true;
                    }
                    if (this.cancelRequested)
                    {
                        this.writeError = new StandInWriteError();
                        this.Engine.FireWriteStatus(clock, sectors, eWriteStatusCodeX.wsWriteCancelled);
                        return false;
                    }
                }
                finish?.Invoke();
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                return this.Fail();
            }
            this.Engine.FireWriteStatus(clock, sectors, eWriteStatusCodeX.wsWriteSuccess);
            return true;
        }

        private bool Fail()
        {
            WriteErrorX error = this.writeError = new StandInWriteError();
            this.Engine.Fire(sink => sink.OnWriteError(0, ref error));
            return false;
        }
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class StandInWriteError : WriteErrorX
    {
    }
}
