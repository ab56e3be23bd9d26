using System.IO;
using ProfileEditor.Business.ImportExport;

namespace ProfileEditor.Business
{
    public static partial class clsDALlib
    {
        private const string IMPORT_TEMPLATES_FILE = "ImportTemplates.xml";

        /// <summary>
        /// Adds the import templates of ImportTemplates.xml in the data folder, if there is one,
        /// to templates.
        /// </summary>
        public static void LoadImportTemplates(ImportTemplates templates)
        {
            if (GlobalVariables.strProfileEditorDataLocation == null)
            {
                return;
            }

            string strFile = Path.Combine(GlobalVariables.strProfileEditorDataLocation, IMPORT_TEMPLATES_FILE);
            if (File.Exists(strFile))
            {
                PowerLogic.DataSetHelper.ReadXmlSecure(templates, strFile);
            }
        }
    }
}
