/*
 * Extends the document report so that, after the base class loads source tag data, the tables for
 * the Episode and Sessions sources also receive custom field data, once per report instance.
 */
using PeldaRix.Common.MailMerge;
using FENRERA.Data.DataProviders;

namespace PeldaRix.BLL
{
    public class ClinicalRecordDocumentReport : DocumentReport
    {
        public ClinicalRecordDocumentReport(string fileName) : base(fileName)
        {

        }
        bool _loadedCustom = false;

        /// <summary>
        /// The base load runs on every call, but _loadedCustom guards the custom-field pass, so the
        /// extra data is added to the tag tables at most once.
        /// </summary>
        public override void LoadSourceTagData(DataProvider dataProvider)
        {
            base.LoadSourceTagData(dataProvider);
            if (!_loadedCustom)
            {
                foreach (var tag in SourceTags)
                {
                    // Matching is on the exact source name string, and tags with any other name
                    // are left untouched.
                    switch (tag.SourceName)
                    {
                        case "Episode":
                            Field.AddCustomFieldData(tag.DataTable, CategoryClass.Episode);
                            break;
                        case "Sessions":
                            Field.AddCustomFieldData(tag.DataTable, CategoryClass.Session);
                            break;
                    }
                }
                this._loadedCustom = true;
            }

        }
    }
}
