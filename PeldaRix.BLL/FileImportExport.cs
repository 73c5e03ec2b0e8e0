/*
 * Writes a chosen set of episodes, with the records they depend on, to one versioned XML file, and
 * reads such a file back into the database. ExportData writes top-level sections in a fixed order:
 * providers, teams, field categories, instrument groups, patients, episodes, then histories. It
 * uses WriteObjectToXML, which turns each mapped field into an attribute, replaces references to
 * other objects by their GUIDs and nests child collections as child elements. ImportData walks the
 * file in the same order, and the earlier sections fill in-memory caches that CreateAndLoadObject
 * uses to turn GUID attributes back into object references. An object's own primary key is not
 * written, so objects are matched across databases by GUID, or for fields also by name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using FENRERA.Data.BusinessObjects.Mapping;
using FENRERA.Data.BusinessObjects;
using System.Reflection;
using System.Linq;


namespace PeldaRix.BLL
{
    public class FileImportExport
    {
        /// <summary>
        /// Written as the Root element's Version attribute; ImportData refuses any file whose
        /// attribute differs from this exact string.
        /// </summary>
        private const string _version = "5.0";
        /// <summary>
        /// These caches are reset at the start of each ImportData call and hold the objects read so
        /// far from the file, whether matched in the database or newly created. CreateAndLoadObject
        /// resolves GUID attributes against them, so a reference only resolves to an object whose
        /// element came earlier in the file.
        /// </summary>
        private ProviderCollection _providers;
        private TeamCollection _teams;
        private InstrumentGroupCollection _instrumentGroups;
        private PatientCollection _patients;
        private FieldCollection _fields;
        private AssessmentInstrumentCollection _instruments;
        private PlanObjectiveCollection _objectives;

        /// <summary>
        /// Writes the file in the section order ImportData expects and, as a side effect, stamps
        /// and saves each exported episode. Providers, teams, field categories and instrument
        /// groups come from their GetAll calls, independent of the episode list; patients, episodes
        /// and histories come only from the given episodes.
        /// </summary>
        public void ExportData(EpisodeInfoCollection episodes, string fileName)
        {
            XmlWriter writer = XmlWriter.Create(fileName);
            writer.WriteStartElement("Root");
            writer.WriteAttributeString("Version", _version);

            writer.WriteStartElement("Providers");
            foreach (Provider provider in Provider.GetAll(true))
            {
                // Providers are written without any of their collections; team membership is
                // written under each Team element instead.
                WriteObjectToXML(provider, writer, false);
            }
            writer.WriteEndElement();

            writer.WriteStartElement("Teams");
            foreach (Team team in Team.GetAll())
            {
                // Recursive, so each team's members appear as child Provider elements holding just
                // a ProviderGUID, which ImportData reads back into team.Providers.
                WriteObjectToXML(team, writer, true);
            }
            writer.WriteEndElement();

            writer.WriteStartElement("CustomFields");
            foreach (FieldCategory fieldCategory in FieldCategory.GetAll())
            {
                // Recursive, so each category's fields become child Field elements, the layout the
                // FieldCategory branch of ImportData reads.
                WriteObjectToXML(fieldCategory, writer, true);
            }
            writer.WriteEndElement();

            writer.WriteStartElement("AssessmentInstruments");
            foreach (InstrumentGroup instrumentGroup in InstrumentGroup.GetAllWithInstruments())
            {
                // Recursive, so each group's instruments become child AssessmentInstrument
                // elements.
                WriteObjectToXML(instrumentGroup, writer, true);
            }
            writer.WriteEndElement();

            writer.WriteStartElement("Patients");
            PatientCollection patients = new PatientCollection();
            foreach (EpisodeInfo info in episodes)
            {
                // Several episodes may belong to one patient; the local collection makes sure each
                // patient is written once. For example, three episodes of two patients give two
                // Patient elements.
                if (patients.FindBy("PatientID", info.PatientID) == null)
                {
                    Patient patient = Patient.GetByID(info.PatientID);
                    patients.Add(patient);
                    WriteObjectToXML(patient, writer, false);
                }
            }
            writer.WriteEndElement();

            writer.WriteStartElement("Episodes");
            foreach (EpisodeInfo info in episodes)
            {
                Episode episode = Episode.GetByID(info.EpisodeID);
                // Recursive, so sessions and the episode's other child collections are nested
                // inside its element.
                WriteObjectToXML(episode, writer, true);

                // Update Last Exported
                episode.LastExportedDate = DateTime.Now;
                if (Common.CurrentProvider != null)
                {
                    episode.LastExportedBy = Common.CurrentProvider.ProviderID;
                }
                // Each episode is saved inside the loop after it was written, so the element in
                // the file holds the stamp from before this run, and episodes written before a
                // later failure keep their new stamp.
                episode.Save();
            }
            writer.WriteEndElement();

            writer.WriteStartElement("BiopsychosocialHistories");
            foreach (EpisodeInfo info in episodes)
            {
                BiopsychosocialHistory bph = BiopsychosocialHistory.GetByEpisodeID(info.EpisodeID);
                // Histories go last so that, on import, each EpisodeGUID can be looked up among
                // episodes already saved.
                WriteObjectToXML(bph, writer, true);
            }
            writer.WriteEndElement();

            writer.WriteEndElement();
            writer.Close();
        }

        /// <summary>
        /// Writes one element named after the object's mapped table, with one attribute per mapped
        /// field and, when doRecursively is set, one nested element per saved child in its
        /// collections. The primary key column and fields marked NonSerialized are left out, and
        /// null values get no attribute, so on import those fields keep whatever the new instance
        /// starts with. Each case below ends with continue, so the first matching rule decides how
        /// a field is written.
        /// </summary>
        private void WriteObjectToXML(BaseBusinessObject businessObject, XmlWriter writer, Boolean doRecursively)
        {
            writer.WriteStartElement(businessObject.ClassMap.Table);
            foreach (PropertyMap propMap in businessObject.ClassMap.PropertyMaps)
            {
                if (propMap.Column != businessObject.ClassMap.PrimaryKeyMap.Column && Attribute.GetCustomAttribute(propMap.FieldInfo, typeof(NonSerializedAttribute)) == null)
                {
                    object value = propMap.FieldInfo.GetValue(businessObject);
                    if (value == null)
                    {
                        continue;
                    }

                    if (propMap.IsCollection)
                    {
                        // Collections are written only in recursive mode and never as attributes.
                        // XmlWriter allows no attribute after a child element has been written, so
                        // every scalar field must come before any collection in PropertyMaps.
                        if (doRecursively)
                        {
                            foreach (BaseBusinessObject childObject in (IBusinessCollection)value)
                            {
                                // Children still marked new have not been saved and are left out
                                // of the file.
                                if (childObject.IsNew == false)
                                {
                                    // For links through the ProviderTeam table only a reference
                                    // element with the provider's GUID is written; the provider's
                                    // own fields are already in the Providers section.
                                    if (propMap.ManyToManyTable == "ProviderTeam")
                                    {
                                        writer.WriteStartElement("Provider"); // This is for ProviderGUID
                                        writer.WriteAttributeString("ProviderGUID", ((Provider)childObject).ProviderGUID.ToString());
                                        writer.WriteEndElement();
                                    }
                                    else
                                    {
                                        WriteObjectToXML(childObject, writer, true);
                                    }
                                }
                            }
                        }
                        continue;
                    }

                    if (propMap.PickList != null)
                    {
                        // Only drop-down pick lists get past this check; their selected value is
                        // written as its numeric ValueID, which the import passes to the field's
                        // PickList.Find.
                        if (propMap.PickList.Type != PickListType.DropDown)
                        {
                            throw new System.Exception("Cannot export Picklist values of type Dropdown: Picklist " + propMap.PickList.Name);
                        }
                        
                            PickListValue pickList = (PickListValue)value;
                            string id = pickList.ValueID.ToString();
                            writer.WriteAttributeString(propMap.Column, id);
                            continue;
                        
                    }

                    // Enums are written as their underlying number: Enum.Format with "d" gives the
                    // decimal value, so a member declared as 3 is written as "3", and Enum.Parse
                    // on import accepts that numeric text.
                    if (propMap.FieldInfo.FieldType.IsEnum)
                    {
                        int id = Convert.ToInt32(Enum.Format(propMap.FieldInfo.FieldType, value, "d"));
                        writer.WriteAttributeString(propMap.Column, id.ToString());
                        continue;
                    }

                    // References to other objects are written as the referred object's GUID in an
                    // attribute named after its type, which CreateAndLoadObject maps back to a
                    // column by replacing GUID with ID.
                    if (propMap.FieldInfo.FieldType == typeof(Patient))
                    {
                        writer.WriteAttributeString("PatientGUID", ((Patient)value).PatientGUID.ToString());
                        continue;
                    }
                    if (propMap.FieldInfo.FieldType == typeof(Team))
                    {
                        writer.WriteAttributeString("TeamGUID", ((Team)value).TeamGUID.ToString());
                        continue;
                    }
                    if (propMap.FieldInfo.FieldType == typeof(PlanObjective))
                    {
                        writer.WriteAttributeString("PlanObjectiveGUID", ((PlanObjective)value).PlanObjectiveGUID.ToString());
                        continue;
                    }
                    if (propMap.FieldInfo.FieldType == typeof(Provider))
                    {
                        //ReferringPhysician & EditedBy fields are a special case
                        string column = propMap.Column.Replace("ID", "GUID");
                        // For example, a column EditedByID would be written as EditedByGUID, and
                        // the import turns it back into EditedByID. Replace changes every
                        // occurrence of ID in the name, not only the suffix.
                        writer.WriteAttributeString(column, ((Provider)value).ProviderGUID.ToString());
                        continue;
                    }
                    if (propMap.FieldInfo.FieldType == typeof(Field))
                    {
                        writer.WriteAttributeString("FieldGUID", ((Field)value).FieldGUID.ToString());
                        continue;
                    }
                    if (propMap.FieldInfo.FieldType == typeof(PickList))
                    {
                        // Pick lists are referred to by their numeric PickListID rather than a
                        // GUID; the import loads them with PickList.GetPickList.
                        writer.WriteAttributeString("PickListID", ((PickList)value).PickListID.ToString());
                        continue;
                    }
                    if (propMap.FieldInfo.FieldType == typeof(AssessmentInstrument))
                    {
                        writer.WriteAttributeString("AssessmentInstrumentGUID", ((AssessmentInstrument)value).AssessmentInstrumentGUID.ToString());
                        continue;
                    }
                    // A history's _episodeID field is written as the episode's GUID instead, which
                    // ImportData uses to find the episode in the target database.
                    if (businessObject is BiopsychosocialHistory && propMap.FieldInfo.Name == "_episodeID")
                    {
                        writer.WriteAttributeString("EpisodeGUID", ((BiopsychosocialHistory)businessObject).EpisodeGUID.ToString());
                        continue;
                    }
                    // Any other object reference has no rule above and is left out of the file.
                    if (propMap.IsObject)
                    {
                        continue;
                    }

                    // One trailing NUL character is cut from strings, since XML text cannot hold
                    // that character; only the last one is removed.
                    if (value is string && value.ToString().EndsWith("\0"))
                    {
                        value = value.ToString().Remove(value.ToString().Length - 1);
                    }
                    else if (value is Guid)
                    {
                        // The Guid is turned into its text form before it goes to WriteValue.
                        value = value.ToString();
                    }
                    writer.WriteStartAttribute(propMap.Column);
                    writer.WriteValue(value);
                    writer.WriteEndAttribute();
                }
            }

            // An episode file's content is not a mapped field; its bytes are added as a base64
            // FileObject attribute, which CreateAndLoadObject decodes with ReadContentAsBase64.
            if (businessObject is EpisodeFile)
            {
                byte[] bytes = ((EpisodeFile)businessObject).RetrieveBytes();
                if (bytes != null)
                {
                    writer.WriteStartAttribute("FileObject");
                    writer.WriteBase64(bytes, 0, bytes.Length);
                    writer.WriteEndAttribute();
                }
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// With insertNewSessionsAndEpisodesOnly, an episode already in the database stays as it is and
        /// takes only the file's sessions it lacks; otherwise the file's episode replaces it.
        /// </summary>
        public void ImportData(string fileName, bool insertNewSessionsAndEpisodesOnly)
        {
            XmlReader reader = XmlReader.Create(new FileStream(fileName, FileMode.OpenOrCreate, FileAccess.Read, FileShare.Read));
            // The first Read may land on the XML declaration that XmlWriter.Create emits;
            // IsStartElement moves on to the first element before testing its name.
            reader.Read();

            if (!reader.IsStartElement("Root"))
            {
                throw (new ApplicationException("An Invalid file format was selected."));
            }
            // The version check is a plain string comparison, so a file with any other version
            // string is refused before anything is imported.
            reader.MoveToAttribute("Version");
            if (reader.ReadContentAsString() != _version)
            {
                throw (new ApplicationException("An invalid file version was selected."));
            }

            // Fresh caches per call, so GUID lookups never see objects from an earlier import.
            _providers = new ProviderCollection();
            _teams = new TeamCollection();
            _instrumentGroups = new InstrumentGroupCollection();
            _patients = new PatientCollection();
            _fields = new FieldCollection();
            _instruments = new AssessmentInstrumentCollection();
            _objectives = new PlanObjectiveCollection();

            // Set once the base objects are saved, so that block runs only before the first
            // Episode element.
            Boolean savedBaseTables = false;
            // GUIDs of episodes kept as they were in insert-only mode, so their histories in the
            // file are not stored later.
            List<Guid> keptEpisodes = new List<Guid>();

            while (reader.Read())
            {
                // Only start elements with attributes are handled: end tags, section wrappers such
                // as Providers, and elements whose fields were all null fall through.
                if (reader.IsStartElement() && reader.HasAttributes)
                {
                    string nodeName = reader.Name;

                    if (nodeName == "Provider")
                    {
                        if (Common.EditionMode == EditionMode.Essential)
                        {

                        }
                        else
                        {
                            // An existing provider with the same GUID is reused as it is; only an
                            // unknown one is created from the file's attributes, with ExternalID
                            // cleared.
                            Provider provider = Provider.GetByGuid(GetGuid(reader, "ProviderGUID"));
                            if (provider == null)
                            {
                                provider = (Provider)CreateAndLoadObject(reader, nodeName, false);
                                provider.ExternalID = null;
                            }
                            _providers.Add(provider);
                        }
                    }
                    else if (nodeName == "Team")
                    {
                        if (Common.EditionMode == EditionMode.Essential)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            Team team = Team.GetByGuid(GetGuid(reader, "TeamGUID"));
                            // If this is a new team create it and associated providers
                            if (team == null)
                            {
                                // IsEmptyElement must be read before CreateAndLoadObject, which
                                // leaves the reader on an attribute where IsEmptyElement no longer
                                // describes the element.
                                Boolean isEmpty = reader.IsEmptyElement;
                                team = (Team)CreateAndLoadObject(reader, nodeName, false);
                                if (!isEmpty)
                                {
                                    // Reads the team's child Provider elements, each carrying only
                                    // a ProviderGUID, and stops at the first other node, normally
                                    // the team's end tag. A member whose provider was not in the
                                    // Providers section is dropped.
                                    while (reader.Read())
                                    {
                                        if (reader.Name == "Provider")
                                        {
                                            Provider provider = _providers.FindBy("ProviderGUID", GetGuid(reader, "ProviderGUID"));
                                            if (provider != null)
                                            {
                                                team.Providers.Add(provider);
                                            }
                                        }
                                        else
                                        {
                                            break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                reader.Skip();
                            }
                            _teams.Add(team);
                        }
                    }
                    else if (nodeName == "FieldCategory")
                    {
                        // A category written with no fields is an empty element and is passed over
                        // without being imported.
                        if (!reader.IsEmptyElement)
                        {
                            FieldCategory category = FieldCategory.GetByGuid(GetGuid(reader, "FieldCategoryGUID"));
                            if (category == null)
                            {
                                category = (FieldCategory)CreateAndLoadObject(reader, nodeName, false);
                                category.Save();
                            }
                            // Each Read moves to the next child; the loop stops at the first node
                            // not named Field, normally the category's end tag.
                            while (reader.Read() && reader.Name == "Field")
                            {
                                Field field = Field.GetByGuid(GetGuid(reader, "FieldGUID"));
                                if (field == null) // field doesn't exist, but maybe field with same name exists, if so change field's guid.
                                {
                                    field = Field.GetByName(reader.GetAttribute("Name"));
                                    if (field != null)
                                    {
                                        field.FieldGUID = GetGuid(reader, "FieldGUID");
                                    }
                                    else
                                    {
                                        field = (Field)CreateAndLoadObject(reader, "Field", false);
                                    }
                                }
                                // Every field, found or new, is attached to this category, so an
                                // existing field may be moved to it; fields are saved later with
                                // the other base objects.
                                field.FieldCategory = category;
                                _fields.Add(field);
                            }
                        }
                    }
                    else if (nodeName == "InstrumentGroup")
                    {
                        InstrumentGroup instrumentGroup = InstrumentGroup.GetByGuid(GetGuid(reader, "InstrumentGroupGUID"));
                        Boolean isEmpty = reader.IsEmptyElement;
                        if (instrumentGroup == null)
                        {
                            instrumentGroup = (InstrumentGroup)CreateAndLoadObject(reader, nodeName, false);
                        }
                        if (!isEmpty)
                        {
                            while (reader.Read() && reader.Name == "AssessmentInstrument")
                            {
                                // Existing instruments are reused without being added to the
                                // group; only new ones are added, so they are saved with the
                                // group. Both kinds go into the cache so episode data can refer to
                                // them.
                                AssessmentInstrument instrument = AssessmentInstrument.GetByGuid(GetGuid(reader, "AssessmentInstrumentGUID"));
                                if (instrument == null)
                                {
                                    instrument = (AssessmentInstrument)CreateAndLoadObject(reader, "AssessmentInstrument", false);
                                    instrumentGroup.AssessmentInstruments.Add(instrument);
                                }
                                _instruments.Add(instrument);
                            }
                        }
                        _instrumentGroups.Add(instrumentGroup);
                    }
                    else if (nodeName == "Patient")
                    {
                        // A patient with the same GUID is reused; its stored fields are not
                        // updated from the file.
                        Patient patient = Patient.GetByGuid(GetGuid(reader, "PatientGUID"));
                        if (patient == null)
                        {
                            patient = (Patient)CreateAndLoadObject(reader, nodeName, false);
                        }
                        _patients.Add(patient);
                    }
                    else if (nodeName == "Episode")
                    {
                        if (!savedBaseTables) // Save parent objects before the first episode import. Otherwise the PatientID foreign key would cause a bad read
                        {
                            // The save happens once, so all base sections must come before the
                            // first Episode element, as ExportData writes them.
                            _patients.Save();
                            _providers.Save();
                            _teams.Save();
                            _instrumentGroups.Save();
                            _fields.Save();
                            savedBaseTables = true;
                        }
                        // The whole episode subtree, sessions included, is read into a new,
                        // unsaved object before deciding how to store it.
                        Episode episode = (Episode)CreateAndLoadObject(reader, nodeName, true);
                        // Only in insert-only mode is an existing episode looked up by GUID and
                        // then mapped to its active episode ID; if the mode is off or either step
                        // gives null, the file's episode is stored with SaveRestored.
                        int? episodeID = insertNewSessionsAndEpisodesOnly ? Episode.GetIDByGuid(episode.EpisodeGUID) : null;
                        episodeID = episodeID == null ? null : Episode.GetActiveEpisodeID((int)episodeID);
                        if (episodeID == null)
                        {
                            episode.SaveRestored();
                        }
                        else
                        {
                            // Sessions are matched by start and end times, as SaveRestored matches them.
                            Episode existing = Episode.GetByID((int)episodeID);
                            foreach (Session session in episode.Sessions)
                            {
                                if (!existing.Sessions.Any(s => s.StartDateTime == session.StartDateTime && s.EndDateTime == session.EndDateTime))
                                {
                                    existing.Sessions.Add(session);
                                }
                            }
                            // Saves the existing episode with the added sessions only; none of its
                            // other fields are taken from the file.
                            existing.Save();
                            // Recorded so the history for this episode in the file does not
                            // replace the stored one.
                            keptEpisodes.Add(episode.EpisodeGUID);
                        }
                    }
                    else if (nodeName == "BiopsychosocialHistory")
                    {
                        Episode episode = Episode.GetByGuid(GetGuid(reader, "EpisodeGUID"));
                        // A history whose episode is not in the database, or was kept as it was, is skipped.
                        if (episode!=null && !keptEpisodes.Contains(episode.EpisodeGUID))
                        {
                            BiopsychosocialHistory bph = (BiopsychosocialHistory)CreateAndLoadObject(reader, nodeName, true);
                            // The history's episode is set from the database ID, since EpisodeGUID
                            // attributes are skipped while loading.
                            bph.EpisodeID = episode.EpisodeID;
                            bph.Save();
                        }
                    }
                }
            }
            reader.Close();
        }

        /// <summary>
        /// Reads a required GUID attribute of the current element; a missing attribute throws with
        /// the attribute and element names, and malformed text fails in the Guid constructor.
        /// </summary>
        private Guid GetGuid(XmlReader reader, string name)
        {
            string val = reader.GetAttribute(name);
            if (val == null)
            {
                throw new Exception("GUID value " + name + " not found in " + reader.Name + " in import file.");
            }
            return new Guid(val);
        }

        /// <summary>
        /// Creates an instance of the class named by typeName and fills its mapped fields from the
        /// current element's attributes, turning GUID attributes into references from the import
        /// caches. With doRecursively, it then reads the element's children into the instance's
        /// collections by calling itself on a subtree reader. Every object returned is marked new,
        /// and an ObjectiveRating whose objective cannot be resolved gives null.
        /// </summary>
        private BaseBusinessObject CreateAndLoadObject(XmlReader reader, string typeName, Boolean doRecursively)
        {
            // The element name must match a class in PeldaRix.BLL; otherwise the lookup throws.
            BaseBusinessObject instance = (BaseBusinessObject)Activator.CreateInstance(Type.GetType("PeldaRix.BLL." + typeName, true));

            // MoveToNextAttribute walks the attributes one by one; afterwards the reader stays on
            // the last attribute, which is why the recursive part moves back to the element.
            while (reader.MoveToNextAttribute())
            {
                PropertyMap propMap = null;
                object value = null;
                // Any GUID attribute other than the object's own identity is a reference. The
                // object's own GUID, such as PatientGUID on a Patient, falls to the last branch
                // and is set as a plain Guid field.
                if (reader.Name.EndsWith("GUID") && reader.Name != typeName + "GUID")
                {
                    // get the base type name.
                    string table = reader.Name.Remove(reader.Name.Length - 4);
                    // For example, ProviderGUID gives table Provider and column ProviderID.
                    // EpisodeGUID is ignored here; a history gets its episode ID from ImportData,
                    // and children reach the episode through its collections.
                    if (table == "Episode")
                    {
                        continue;
                    }
                    propMap = instance.ClassMap.GetPropertyMapForColumn(table + "ID");
                    // The column must map to another business object, else the import fails on
                    // this attribute.
                    if (propMap == null || propMap.MemberClassMap == null)
                    {
                        throw new Exception("Unknown lookup type: " + table);
                    }

                    string memberTableName = propMap.MemberClassMap.Table;

                    if (memberTableName == "Provider")
                    {
                        // In Essential edition every provider reference points to the single
                        // provider, whatever GUID the file holds.
                        if (Common.EditionMode == EditionMode.Essential)
                        {
                            value = Provider.GetSingleProvider();
                        }
                        else
                        {
                            value = _providers.FindBy(memberTableName + "GUID", new Guid(reader.Value));
                        }
                    }
                    else if (memberTableName == "Team")
                    {
                        // In Essential edition team references stay null, and the field is still
                        // set to that null below.
                        if (Common.EditionMode != EditionMode.Essential)
                        {
                            value = _teams.FindBy(memberTableName + "GUID", new Guid(reader.Value));
                        }
                    }
                    else if (memberTableName == "Patient")
                    {
                        // FindBy gives null when the GUID was not cached, and the field is then
                        // set to null.
                        value = _patients.FindBy(memberTableName + "GUID", new Guid(reader.Value));
                    }
                    else if (memberTableName == "AssessmentInstrument")
                    {
                        value = _instruments.FindBy(memberTableName + "GUID", new Guid(reader.Value));
                    }
                    else if (memberTableName == "Field")
                    {
                        value = _fields.FindBy(memberTableName + "GUID", new Guid(reader.Value));
                    }
                    else if (memberTableName == "PlanObjective")
                    {
                        // Objectives are cached only as they are created during this import, so a
                        // reference resolves only when its objective was read earlier in the file.
                        value = _objectives.FindBy(memberTableName + "GUID", new Guid(reader.Value));
                    }
                    else
                    {
                        throw new Exception("Invalid lookup type: " + memberTableName);
                    }
                }
                else if (typeName == "EpisodeFile" && reader.Name == "FileObject")
                {
                    // Decodes the base64 attribute in 4096-byte chunks until a chunk comes back
                    // short. For example, 10000 bytes arrive as 4096, 4096 and 1808; exactly 8192
                    // bytes end with a chunk of 0.
                    List<byte> byteList = new List<byte>();
                    int bufferSize = 4096;
                    int count = 0;
                    byte[] b = new byte[bufferSize];
                    do
                    {
                        count = reader.ReadContentAsBase64(b, 0, bufferSize);
                        byteList.AddRange(new ArraySegment<byte>(b, 0, count));
                    } while (count >= bufferSize);
                    ((EpisodeFile)instance).StoreBytes(byteList.ToArray());
                }
                else if (typeName == "FieldValue" && reader.Name == "ObjectID")
                {
                    ((FieldValue)instance).ObjectID = null;
                }
                else
                {
                    // Plain columns must exist in the class map, else the whole import fails on
                    // this attribute.
                    propMap = instance.ClassMap.GetPropertyMapForColumn(reader.Name);
                    if (propMap == null)
                    {
                        throw new Exception("Unknown field " + reader.Name + " in " + typeName);
                    }

                    if (propMap.FieldInfo.FieldType.IsEnum)
                    {
                        // The numeric text written by the export is parsed back, for example "3"
                        // into the member whose value is 3.
                        value = Enum.Parse(propMap.FieldInfo.FieldType, reader.ReadContentAsString());
                    }
                    else if (propMap.FieldInfo.FieldType == typeof(Guid) || propMap.FieldInfo.FieldType == typeof(Guid?))
                    {
                        // Guid and Guid? are handled before the general nullable case and are
                        // built from the attribute text.
                        value = new Guid(reader.ReadContentAsString());
                    }
                    else if (propMap.FieldInfo.FieldType.ToString().StartsWith("System.Nullable`1"))
                    {
                        // Type.ToString of a nullable starts with System.Nullable`1, so this
                        // catches every other nullable and reads it as its underlying type; for
                        // example int? is read as Int32.
                        value = reader.ReadContentAs(Nullable.GetUnderlyingType(propMap.FieldInfo.FieldType), null);
                    }
                    else if (propMap.PickList != null)
                    {
                        // Pick list fields get the value whose ID the export wrote, found in the
                        // field's own pick list.
                        value = propMap.PickList.Find(reader.ReadContentAsInt());
                    }
                    else if (reader.Name == "PickListID") // This will find the PickList when it's imported as part of EpisodeField, "PickListID" isn't actually in the model.
                    {
                        value = PickList.GetPickList(reader.ReadContentAsInt());
                    }
                    else if (!propMap.IsObject)
                    {
                        // Any other non-object field is converted from the attribute text to its
                        // declared type.
                        value = reader.ReadContentAs(propMap.FieldInfo.FieldType, null);
                    }
                    else
                    {
                        throw new Exception("Unhandled Type " + reader.Name + " in " + typeName);
                    }
                }

                // propMap stays null for the file contents and the ObjectID branch, so no field is
                // set for them here.
                if (propMap != null)
                {
                    propMap.FieldInfo.SetValue(instance, value);
                }
            }
            // Every loaded object is marked new, whether or not its GUID already exists in the
            // database.
            instance.IsNew = true;

            // Some Objectives are not available in the Workbook
            if (instance is ObjectiveRating && ((ObjectiveRating)instance).PlanObjective == null)
            {
                // The rating is dropped before its children are read, and the caller adds nothing
                // to the collection when it gets null.
                return null;
            }
            if (doRecursively)
            {
                // ReadSubtree must start on the element, so the reader is moved back from its last
                // attribute; the subtree reader then covers exactly this element and its
                // descendants.
                reader.MoveToElement();
                XmlReader childReader = reader.ReadSubtree();
                childReader.Read(); // Call read once to get past the start element.

                while (childReader.Read())
                {
                    if (childReader.IsStartElement() && childReader.HasAttributes)
                    {
                        string childName = childReader.Name;
                        // The child element name picks the collection: an element named Session is
                        // looked up as the field of type SessionCollection.
                        PropertyMap childMap = instance.ClassMap.GetPropertyMapForCollectionTypeName(childName + "Collection");
                        IBusinessCollection collection = (IBusinessCollection)childMap.FieldInfo.GetValue(instance);
                        // Each child is loaded recursively from the subtree reader, so nesting of
                        // any depth follows the same rules.
                        BaseBindableObject child = CreateAndLoadObject(childReader, childName, true);
                        if (child != null)
                        {
                            collection.Add(child);
                        }
                    }
                }
            }

            // Objectives are cached here so ratings later in the file can refer to them by
            // PlanObjectiveGUID.
            if (instance is PlanObjective)
            {
                _objectives.Add((PlanObjective)instance);
            }
            return instance;
        }
    }
}
