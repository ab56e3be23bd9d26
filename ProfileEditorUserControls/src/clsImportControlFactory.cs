using System;
using System.Diagnostics.CodeAnalysis;
using PowerLogic;
using ProfileEditor.Business.ImportExport;

namespace ProfileEditor.UserControls
{
    /// <summary>
    /// This class is a object factory which helps to create the controls, and sets the members for each control
    /// </summary>
    class clsImportControlFactory
    {
        /// <summary>
        /// Direction codes passed to ChooseType and its helpers.
        /// </summary>
        private const int NEXT = 1;
        private const int PREVIOUS = 2;
        /// <summary>
        /// Static state shared by all import runs: the page left on the last forward move, which
        /// PREVIOUS hands back.
        /// </summary>
        private static ucImportControlBase previousControlCache;
        private static ucImportFileChooser previousImportFileChooser;

        private clsImportControlFactory() { }

        //Create a new import control
        [SuppressMessage("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
        public static ucImportControlBase CreateNextImportControl(ucImportControlBase current, IImportWorker worker)
        {
            if (worker == null)
            {
                throw new ArgumentNullException("worker");
            }
            // The choice is made before previousControlCache is overwritten, since the helpers
            // read the cached page.
            var nextImportControl = ChooseType(current, NEXT, worker);
            previousControlCache = current;
            if (current is ucImportFileChooser)
            {
                previousImportFileChooser = current as ucImportFileChooser;
            }
            SetMembers(nextImportControl, worker);
            return nextImportControl;
        }

        //Create the previous screen
        public static ucImportControlBase CreatePreviousImportControl(ucImportControlBase current, IImportWorker worker)
        {
            if (worker == null)
            {
                throw new ArgumentNullException("worker");
            }
            var previousImportControl = ChooseType(current, PREVIOUS, worker);
            SetMembers(previousImportControl, worker);
            return previousImportControl;
        }

        //Set the current controls master and refresh the controls
        private static void  SetMembers(ucImportControlBase importControl, IImportWorker importer)
        {
            importControl.Worker = importer;
            // The worker must be set before RefreshControl, since refresh loads page data from the
            // worker.
            importControl.RefreshControl();
        }

		// Choose the control based on import type
        private static ucImportControlBase ChooseType(ucImportControlBase current, int nextOrPrevious, IImportWorker worker)
        {
            // With no current page the wizard always starts at the file chooser, whatever the
            // import type.
            if (current == null)
            {
                return new ucImportFileChooser();
            }
            if (worker.ImportType == ImportExportFileType.ConfPQ || worker.ImportType == ImportExportFileType.HyperproDmd)
            {
                return GetNativeImportControl(current, nextOrPrevious);
            }
            if (worker.ImportType == ImportExportFileType.Ed50Import)
            {
                return GetSCLImportControl(current, nextOrPrevious);
            }
            // Any other import type sends the user back to the file chooser.
            return new ucImportFileChooser();
        }

        //Choose the control depending on the current control
        // Fall back on import config
        [SuppressMessage("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
        private static ucImportControlBase GetSCLImportControl(ucImportControlBase current, int nextOrPrevious)
        {
            if (nextOrPrevious == NEXT && current is ucImportFileChooser)
            {
                return new uc61850ImportFilter() ;
            }
            if (nextOrPrevious == NEXT && current is uc61850ImportFilter)
            {
                return new ucImportMasterNew();
            }
            if (nextOrPrevious == PREVIOUS)
            {
                // Going back from either substation page returns a cached page instead of a new
                // one, so its state is kept; the filter page goes back to the saved chooser.
                if (current is uc61850ImportFilter || current is ucImportMasterNew)
                {
                    // The saved chooser shows its error before it is shown again; this covers a
                    // failed import start that sends the user back.
                    if (previousImportFileChooser != null)
                        previousImportFileChooser.ShowError();
                    if (current is uc61850ImportFilter && previousImportFileChooser != null)
                        return previousImportFileChooser;
                    // This may be null if no forward move has happened yet in this process.
                    return previousControlCache;
                }
            }
            return new ucImportFileChooser() ;
        }

        private static ucImportControlBase GetNativeImportControl(ucImportControlBase current, int nextOrPrevious)
        {
            if (nextOrPrevious == NEXT && current is ucImportFileChooser)
            {
                    return new ucImportMasterNew();
            }
            return new ucImportFileChooser() ;
        }
    }
}
