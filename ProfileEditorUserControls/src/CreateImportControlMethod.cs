/*
 * Signature of a factory that builds an import control from a base control and an import worker.
 */
using ProfileEditor.Business.ImportExport;

namespace ProfileEditor.UserControls
{
	internal delegate ucImportControlBase CreateImportControlMethod(ucImportControlBase ucBase, IImportWorker worker);
}
