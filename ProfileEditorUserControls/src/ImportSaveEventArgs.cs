/*
 * Event data holding one flag, fixed at construction, telling handlers whether a full save was
 * requested.
 */
using System;

namespace ProfileEditor.UserControls
{
    public class ImportSaveEventArgs:EventArgs
    {
        private readonly bool _fullSave;
        public bool FullSave
        {
            get { return _fullSave; }
        }
        public ImportSaveEventArgs(bool fullSave)
        {
            _fullSave = fullSave;
        }
    }
}
