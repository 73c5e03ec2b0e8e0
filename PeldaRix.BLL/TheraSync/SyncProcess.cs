/*
 * Synchronizes providers, patient episodes, sessions and diagnosis codes between the local
 * database and an external application. The external side is either the default helper, reached
 * through late-bound calls, or plain XML files named in settings. LoadAndAnalyze obtains and
 * parses the external XML, sets per-type default mismatch and add behaviour, loads the local
 * records, and links providers before episodes. UpdateData must come after it: it writes adds,
 * updates and deletes to an output XML, passes that file to the helper, then saves local changes
 * and stores the sync date.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Xml;

using FENRERA.Configuration;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.DataProviders;

namespace PeldaRix.BLL.TheraSync
{
	public class SyncProcess
	{
		DataProvider _dataProvider;
		ProviderSyncCollection _providers = new ProviderSyncCollection();
		EpisodeSyncCollection _episodes = new EpisodeSyncCollection();
		Setting _setting = new Setting("Setting");
		string _externalAppName;
		Type _helperType;
		/// <summary>
		/// Compared against the SyncApplication setting to choose between the helper path and the
		/// configured input and output file names.
		/// </summary>
		const string _defaultApp = "Therapist Helper";

		// When true, all imported sessions will be authorized
		internal static bool SessionAuthorized = false;

		/// <summary>
		/// When the default application is configured, the helper type is resolved and instantiated
		/// here, so a missing helper fails at construction. The static SessionAuthorized is reset
		/// from Common on every construction, which affects all instances.
		/// </summary>
		public SyncProcess()
		{
			_externalAppName = _setting.GetValue("TheraSync", "SyncApplication", _defaultApp);
			if (_externalAppName == _defaultApp)
			{
				// Instantiate Therapist Helper object
				_helperType = HelperType();
				Activator.CreateInstance(_helperType);
			}
			SessionAuthorized = Common.DefaultSessionsAsAuthorized;
		}

		/// <summary>
		/// The Therapist Helper's COM class (under Mono, the stand-in's type); throws when it is not
		/// installed.
		/// </summary>
		private static Type HelperType()
		{
			// When the Mono.Runtime type exists, the helper is loaded by assembly-qualified type
			// name; otherwise it is found by COM ProgID.
			Type helperType = Type.GetType("Mono.Runtime") == null ? Type.GetTypeFromProgID("Helper.TherapistHelper") : Type.GetType("Helper.TherapistHelper, TherapistHelper");
			if (helperType == null)
			{
				throw new ApplicationException("Could not access Therapist Helper.  Please verify that it is installed.");
			}
			return helperType;
		}

		/// <summary>
		/// The application name is read again here, so a setting changed after construction
		/// applies. In debug mode DebugDirectory is prefixed directly to the file name, so it needs
		/// a trailing separator.
		/// </summary>
		private string GetFile()
		{
			_externalAppName = _setting.GetValue("TheraSync", "SyncApplication", _defaultApp);
			string file;
			if (_externalAppName == _defaultApp)
			{
				// Delete the existing Therapist Helper output file first
				if (_setting.GetValue("TheraSync", "DebugMode", false))
				{
					file = _setting.GetValue("TheraSync", "DebugDirectory", "") + "TSInput.xml";
				}
				else
				{
					file = Path.GetTempPath() + "TSInput.xml";
				}
				// Any existing TSInput.xml is deleted first, so the file read afterwards can only
				// be one the helper has just written.
				if (File.Exists(file))
				{
					File.Delete(file);
				}

				// Send the Therapist Helper the XML file to process and send back
				if (_helperType == null)
				{
					_helperType = HelperType();
				}
				Object helper = Activator.CreateInstance(_helperType);
				// With FilterSessions on, the helper receives the last successful sync date (today
				// if never set) before it produces the file. LoadAndAnalyze applies the same date
				// to local sessions.
				if (_setting.GetValue("TheraSync", "FilterSessions", false))
				{
					DateTime lastSyncDate = Convert.ToDateTime(_setting.GetValue("TheraSync", "SyncLastSucceded", DateTime.Today.ToShortDateString()));
					_helperType.InvokeMember("LastSyncDate", BindingFlags.SetProperty, null, helper, new object[] { lastSyncDate });
				}
				_helperType.InvokeMember("GetPeldaRixXML", BindingFlags.InvokeMethod, null, helper, new object[] { file });
			}
			else
			{
				// For other applications the configured input file is read as-is and never
				// deleted.
				file = _setting.GetValue("TheraSync", "InputFileName", "");
			}
			return file;

		}

		public void LoadAndAnalyze(DataProvider dataProvider)
		{
			_dataProvider = dataProvider;
			string fileName = GetFile();

			// Controls what PeldaRix does automatically when it finds discrepancies in the data
			ProviderSyncCollection.DefaultUpdateLocation = (BLL.TheraSync.UpdateLocation)Enum.Parse(typeof(BLL.TheraSync.UpdateLocation), _setting.GetValue("TheraSync", "ProviderMismatchAction", 0).ToString());
			ProviderSyncCollection.DefaultNewIntoExternal = _setting.GetValue("TheraSync", "ProviderAddExternal", true);
			ProviderSyncCollection.DefaultNewIntoPeldarix = _setting.GetValue("TheraSync", "ProviderAddPeldaRix", true);
			EpisodeSyncCollection.DefaultUpdateLocation = (BLL.TheraSync.UpdateLocation)Enum.Parse(typeof(BLL.TheraSync.UpdateLocation), _setting.GetValue("TheraSync", "PatientMismatchAction", 0).ToString());
			EpisodeSyncCollection.DefaultNewIntoExternal = _setting.GetValue("TheraSync", "PatientAddExternal", true);
			EpisodeSyncCollection.DefaultNewIntoPeldarix = _setting.GetValue("TheraSync", "PatientAddPeldaRix", true);
			SessionSyncCollection.DefaultUpdateLocation = (BLL.TheraSync.UpdateLocation)Enum.Parse(typeof(BLL.TheraSync.UpdateLocation), _setting.GetValue("TheraSync", "SessionMismatchAction", 0).ToString());
			SessionSyncCollection.DefaultNewIntoExternal = _setting.GetValue("TheraSync", "SessionAddExternal", true);
			SessionSyncCollection.DefaultNewIntoPeldarix = _setting.GetValue("TheraSync", "SessionAddPeldaRix", true);

			// When set, we will only select sessions from PeldaRix that occur after this date
			DateTime? sessionFilterDate = null;
			if (_setting.GetValue("TheraSync", "FilterSessions", false))
			{
				sessionFilterDate = Convert.ToDateTime(_setting.GetValue("TheraSync", "SyncLastSucceded", DateTime.Today.ToShortDateString()));
			}
			// Only XML parse errors are wrapped with the corrupted-file message; file access
			// errors propagate unchanged.
			try
			{
				LoadXMLFile(fileName);
			}
			catch (XmlException exc)
			{
				throw new ApplicationException("The following error occured while reading the file received from Therapist Helper.  It appears to be corrupted:\r\n" + exc.Message, exc);
			}
			LoadFromDatabase(sessionFilterDate);
			// The first argument determines default behavior for linking: 
			//	NoChange does not forcibly link anything
			//	Delete will link items from PeldaRix with no counterpart in the external app for deletion

			_providers.EstablishLinks(SyncAction.NoChange);
			// Automatch to differentiate updates from add/deletes
			if (_setting.GetValue("TheraSync", "ProviderAutoMatch", true))
			{
				// Auto-matching runs only after the links are established, and can be turned off
				// per type in settings.
				_providers.AutoMatch();
			}

			// This must be done after _providers.EstablishLinks so that AutoMatch can match therapists automatically
			_episodes.EstablishLinks(SyncAction.Delete);
			// Automatch to differentiate updates from add/deletes
			if (_setting.GetValue("TheraSync", "PatientAutoMatch", true))
			{
				_episodes.AutoMatch();
			}
		}

		/// <summary>
		/// UpdateData relies on state set by LoadAndAnalyze: the application name, the loaded
		/// collections and, for the helper, _helperType. Deleting an old TSOutput.xml means the
		/// helper receives only this run's file.
		/// </summary>
		public void UpdateData()
		{
			string file;

			if (_externalAppName == _defaultApp)
			{
				//Get the file to write to, and delete it if it already exists
				if (_setting.GetValue("TheraSync", "DebugMode", false))
				{
					file = _setting.GetValue("TheraSync", "DebugDirectory", "") + "TSOutput.xml";
				}
				else
				{
					file = Path.GetTempPath() + "TSOutput.xml";
				}
				if (File.Exists(file))
				{
					File.Delete(file);
				}
			}
			else
			{
				file = _setting.GetValue("TheraSync", "OutputFileName", "");
			}
			WriteXMLFile(file);

			// If the helper call fails, the inner exception's message is rethrown, so the local
			// save below and the SyncLastSucceded update never happen.
			if (_externalAppName == _defaultApp)
			{
				// Send information back to the Therapist Helper
				Object helper = Activator.CreateInstance(_helperType);
				try
				{
					_helperType.InvokeMember("SetPeldaRixXML", BindingFlags.InvokeMethod, null, helper, new object[] { file });
				}
				catch (TargetInvocationException exc)
				{
					if (exc.InnerException != null)
					{
						throw new Exception("The transfer process failed for the following reason:\r\n" + exc.InnerException.Message);
					}
					else
					{
						throw new Exception("The transfer process failed for the following reason:\r\n" + exc.Message);
					}
				}
			}

			// Update the PeldaRix database
			_providers.UpdateLocalData();
			_providers.Save();
			// Providers are saved before episodes are given the provider collection and updated.
			_episodes.TSProviders = _providers;
			_episodes.UpdateLocalData();
			_episodes.Save();
			// Log this so the next time we run sync, we know the PeldaRix data doesn't need to be loaded
			_setting.SetValue("TheraSync", "SyncLastSucceded", DateTime.Today);

			//Clear out the provider cache.
			Provider.ResetCache();
		}

		/// <summary>
		/// Reads the input XML as a forward-only stream and acts only on start elements that have
		/// attributes. Provider elements are kept only when valid and get their Parent set. Patient
		/// elements are added only when valid, but their child sessions and codes are still parsed
		/// into the episode object.
		/// </summary>
		private void LoadXMLFile(string fileName)
		{
			FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read);
			XmlReader reader = XmlReader.Create(stream);

			while (reader.Read())
			{
				if (reader.IsStartElement() && reader.HasAttributes)
				{
					string name = reader.Name;
					if (name == "Provider")
					{
						ProviderSync provider = new ProviderSync(reader);
						if(provider.IsValid)
						{ 
							_providers.ExternalObjects.Add(provider);
							provider.Parent = _providers;
						}
					}
					else if (name == "Patient")
					{
						EpisodeSync episode = new EpisodeSync(reader, _providers);
						if(episode.IsValid)
						{ 
							_episodes.ExternalObjects.Add(episode);
						}

						//Move to element needed here, because of the way it lists the attributes
						reader.MoveToElement();

						XmlReader elementReader = reader.ReadSubtree();
						// The first Read lands on the Patient element itself, so the loop below
						// visits only its descendants. The subtree reader advances the outer
						// reader, so reader.Name and its attributes describe the current child
						// node.
						elementReader.Read();

						while (elementReader.Read())
						{
							if (elementReader.IsStartElement() && elementReader.HasAttributes)
							{
								if (reader.Name == "Session")
								{
									SessionSync session = new SessionSync(reader, _providers);
									session.Parent = episode;
									episode.Sessions.ExternalObjects.Add(session);
								}
								else if (reader.Name.StartsWith("Axis"))
								{
									string axisNameAttribute = reader.Name;
									string codeAttribute = null;
									string descriptionAttribute = null;
									while (reader.MoveToNextAttribute())
									{
										if (reader.Name == "Code")
										{
											codeAttribute = reader.Value;
										}
										else if (reader.Name == "Description")
										{
											descriptionAttribute = reader.Value;
										}
									}
									// Axis1, Axis2 and Axis4 codes build collections created on
									// first use. Axis3 holds a single description, so the last
									// Axis3 element wins.
									if (axisNameAttribute == "Axis1")
									{
										if (episode.Axis1 == null)
										{
											episode.Axis1 = new AxisSyncCollection();
										}
										episode.Axis1.AddAxis(codeAttribute, descriptionAttribute);
									}
									else if (axisNameAttribute == "Axis2")
									{
										if (episode.Axis2 == null)
										{
											episode.Axis2 = new AxisSyncCollection();
										}
										episode.Axis2.AddAxis(codeAttribute, descriptionAttribute);
									}
									else if (axisNameAttribute == "Axis3")
									{
										episode.Axis3 = descriptionAttribute;
									}
									else if (axisNameAttribute == "Axis4")
									{
										if (episode.Axis4 == null)
										{
											episode.Axis4 = new AxisSyncCollection();
										}
										episode.Axis4.AddAxis(codeAttribute, descriptionAttribute);
									}
								}
								else if (reader.Name == "ICD10")
								{
									string icdCodeAttribute = null;
									string icdDescriptionAttribute = null;
									while (reader.MoveToNextAttribute())
									{
										if (reader.Name == "Code")
										{
											icdCodeAttribute = reader.Value;
										}
										else if (reader.Name == "Description")
										{
											icdDescriptionAttribute = reader.Value;
										}
									}
									// ICD10 elements are collected into the episode's Dsm5
									// collection.
									if (episode.Dsm5 == null)
									{
										episode.Dsm5 = new AxisSyncCollection();
									}
									episode.Dsm5.AddAxis(icdCodeAttribute, icdDescriptionAttribute);
								}
							}
						}

						episode.Sessions.Sort("SessionDate");
					}
				}
			}
			reader.Close();
			stream.Close();

			// Both collections are sorted by last name once parsing is complete.
			_episodes.Sort("LastName");
			_providers.Sort("LastName");
		}

		/// <summary>
		/// All three counts are computed first because the root element's Count holds their sum. A
		/// section is written only when its count is non-zero. For example, 2 adds, 0 updates and 1
		/// delete give root Count="3", an adds element with Count="2", a deletes element with
		/// Count="1" and no updates element.
		/// </summary>
		private void WriteXMLFile(string fileName)
		{
			int addCount = ExportAddCount();
			int updateCount = ExportUpdateCount();
			int deleteCount = ExportDeleteCount();

			SessionSyncCollection sessions = _episodes.AllSessions();
			XmlWriter xmlFile = XmlWriter.Create(fileName);
			xmlFile.WriteStartElement("root");
			xmlFile.WriteAttributeString("Count", (addCount + updateCount + deleteCount).ToString());

			if (addCount != 0)
			{
				xmlFile.WriteStartElement("adds");
				xmlFile.WriteAttributeString("Count", addCount.ToString());
				// Inside a section, each collection writes its items only when its own count for
				// that action is non-zero. These are the same counts summed by ExportAddCount.
				if (_providers.UnlinkedActionCount(SyncAction.Transfer) != 0)
				{
					_providers.OutputAddedToXML(xmlFile);
				}
				if (_episodes.UnlinkedActionCount(SyncAction.Transfer) != 0)
				{
					_episodes.OutputAddedToXML(xmlFile);
				}
				if (sessions.UnlinkedActionCount(SyncAction.Transfer) != 0)
				{
					sessions.OutputAddedToXML(xmlFile);
				}
				xmlFile.WriteEndElement();
			}
			if (updateCount != 0)
			{
				xmlFile.WriteStartElement("updates");
				xmlFile.WriteAttributeString("Count", updateCount.ToString());
				if (_providers.ChangeCount(UpdateLocation.External) != 0)
				{
					_providers.OutputUpdatedToXML(xmlFile);
				}
				if (_episodes.ChangeCount(UpdateLocation.External) != 0)
				{
					_episodes.OutputUpdatedToXML(xmlFile);
				}
				if (sessions.ChangeCount(UpdateLocation.External) != 0)
				{
					sessions.OutputUpdatedToXML(xmlFile);
				}
				xmlFile.WriteEndElement();
			}
			if (deleteCount != 0)
			{
				xmlFile.WriteStartElement("deletes");
				xmlFile.WriteAttributeString("Count", deleteCount.ToString());
				// Deletes are counted and written from the external-object lists, matching
				// ExportDeleteCount.
				if (_providers.ExternalObjects.UnlinkedActionCount(SyncAction.Delete) != 0)
				{
					_providers.OutputDeletedToXML(xmlFile);
				}
				if (_episodes.ExternalObjects.UnlinkedActionCount(SyncAction.Delete) != 0)
				{
					_episodes.OutputDeletedToXML(xmlFile);
				}
				if (sessions.ExternalObjects.UnlinkedActionCount(SyncAction.Delete) != 0)
				{
					sessions.OutputDeletedToXML(xmlFile);
				}
				xmlFile.WriteEndElement();
			}
			xmlFile.WriteEndElement();
			xmlFile.Close();
		}

		#region Database Methods

		/// <summary>
		/// On SQL Server a READUNCOMMITTED table hint is added. The hint string ends in a space so
		/// that the following WHERE or ON joins correctly, and it stays empty for other databases.
		/// Only active providers are loaded.
		/// </summary>
		private void LoadFromDatabase(DateTime? sessionFilterDate)
		{
			string nolock = "";
			if (Common.DatabaseType == DatabaseType.SqlServer)
			{
				nolock = "WITH (READUNCOMMITTED) ";
			}
			string sql;
			sql = "SELECT ProviderID, FirstName, LastName, MiddleInitial, UserID, SecurityLevelID, Degree, Title, License, ExternalID, ActivationCode, ProviderGUID";
			sql += " FROM Provider " + nolock + "WHERE IsActive <> 0";
			IDataReader rdr = _dataProvider.ExecuteReader(CommandType.Text, sql);
			_providers.Fill(rdr);
			rdr.Close();
			foreach (ProviderSync provider in _providers)
			{
				provider.Parent = _providers;
			}
			_providers.Sort("LastName");

			// We need to know which externally identified providers in PeldaRix are inactive
			IDataReader inactiveProviderReader = _dataProvider.ExecuteReader(CommandType.Text, "SELECT ExternalID FROM Provider WHERE IsActive = 0 AND Not ExternalID IS Null");
			// External IDs of inactive local providers are recorded in InactiveIDList.
			while (inactiveProviderReader.Read())
			{
				_providers.InactiveIDList.Add(inactiveProviderReader.GetString(0));
			}
			inactiveProviderReader.Close();
			inactiveProviderReader.Dispose();

			// Episode reader
			string where;
			// This is the base where clause that will limit episodes to current episodes or episodes with an outside ID
			where = " (Episode.Deleted = 0) AND (Patient.IsTemplate = 0) AND " +
				"(Episode.ExternalID Is Not Null OR ((Patient.IsActive <> 0) \r\n        AND (Episode.FirstName Is Not Null OR Episode.LastName Is Not Null) \r\n        AND TreatmentStartDate = (SELECT MAX(TreatmentStartDate) AS Expr1 FROM Episode AS Episode_1 WHERE " +
				"(PatientID = Episode.PatientID) AND (Deleted = 0))))";
			// The where clause keeps non-deleted, non-template episodes that either have an
			// ExternalID, or belong to an active patient, have a first or last name and are that
			// patient's latest non-deleted episode by TreatmentStartDate. EpisodeID is selected
			// twice; the first copy, aliased EpisodeSyncID, is read as column 0.
			sql = "SELECT Episode.EpisodeID AS EpisodeSyncID, Episode.EpisodeID, Episode.PatientID, Episode.ExternalID, Episode.ProviderID, Episode.SupervisorID, Episode.IntakeInterviewID, Episode.IDNumber, " +
					  "Episode.FirstName, Episode.LastName, Episode.MiddleInitial, Episode.TreatmentStartDate, Episode.TreatmentEndDate, Episode.LastReviewDate, " +
					  "Episode.HadPreviousTreatment, Episode.Address1, Episode.Address2, Episode.City, Episode.State, Episode.Zip, " +
					  "Episode.HomePhone, Episode.CellPhone, Episode.WorkPhone, Episode.BirthDay, Episode.Gender, Episode.SocialSecurity, Episode.MaritalStatus, Episode.Race, " +
					  "Episode.Employer, Episode.ReferalSource, Episode.Psychiatrist, Episode.Physician, Episode.MilitaryRank, Episode.InterviewDate, Episode.Axis3, " +
					  "Episode.GeneralNotes, Episode.Department, Episode.Setting, Episode.FamilyHistory, Episode.DevelopmentalHistory, Episode.SubstanceHistory, " +
					  "Episode.SocioEconomicHistory, Episode.PsychiatricHistory, Episode.MedicalHistory, CurrentAxis5ID, PriorAxis5ID" +
					  " FROM Patient INNER JOIN Episode " + nolock + "ON Patient.PatientID = Episode.PatientID WHERE" + where;
			rdr = _dataProvider.ExecuteReader(CommandType.Text, sql);
			{
				while (rdr.Read())
				{
					EpisodeSync episode = new EpisodeSync(rdr, _providers);
					episode.Sessions.Parent = episode;
					// The filter date is stored on each episode's session collection, and the same
					// date limits the session query below.
					episode.Sessions.FilterDate = sessionFilterDate;
					string episodeIDString = rdr.GetInt32(0).ToString();
					_episodes.Add(episode);

					//Get the sessions for this episode
					List<System.Data.Common.DbParameter> paramList = new List<System.Data.Common.DbParameter>();
					sql = "SELECT SessionID AS SessionSyncID, SessionID, EpisodeID, StartDateTime, EndDateTime, Modality, CPTCode, IsBillableContact, ProviderID, ExternalID\r\n          FROM [Session] " + nolock +
						"WHERE EpisodeID = " + episodeIDString + " AND StartDateTime Is Not Null";
					// The date limit is passed as a parameter and keeps sessions starting on or
					// after it. Sessions without a StartDateTime are always excluded.
					if (sessionFilterDate.HasValue)
					{
						sql += " AND StartDateTime >= @StartDateTime";
						paramList.Add(Common.CurrentDataProvider.CreateParameter("@StartDateTime", sessionFilterDate.Value));
					}
					sql += " ORDER BY StartDateTime";
					IDataReader sessions = _dataProvider.ExecuteReader(CommandType.Text, sql, paramList.ToArray());
					while (sessions.Read())
					{
						SessionSync session = new SessionSync(sessions, _providers);
						episode.Sessions.Add(session);
					}
					sessions.Close();
					sessions.Dispose();

					// Get axis codes for this episode
					sql = "SELECT DiagnosisTypeID, LegalCode, Description FROM PlanDiagnosis " + nolock + "WHERE EpisodeID = " + episodeIDString;
					IDataReader axisList = _dataProvider.ExecuteReader(CommandType.Text, sql);
					while (axisList.Read())
					{
						string legalCode = "";
						string description = "";
						if (!axisList.IsDBNull(1))
						{
							legalCode = axisList.GetString(1);
						}
						if (!axisList.IsDBNull(2))
						{
							description = axisList.GetString(2);
						}
						// DiagnosisTypeID 1 goes to Axis1, 2 to Axis2 and 0 to Dsm5; other values
						// are ignored. Null code or description columns become "".
						if (axisList.GetInt16(0) == 1)
						{
							if (episode.Axis1 == null)
							{
								episode.Axis1 = new AxisSyncCollection();
							}
							episode.Axis1.AddAxis(legalCode, description);
						}
						else if (axisList.GetInt16(0) == 2)
						{
							if (episode.Axis2 == null)
							{
								episode.Axis2 = new AxisSyncCollection();
							}
							episode.Axis2.AddAxis(legalCode, description);
						}
						else if (axisList.GetInt16(0) == 0)
						{
							if (episode.Dsm5 == null)
							{
								episode.Dsm5 = new AxisSyncCollection();
							}
							episode.Dsm5.AddAxis(legalCode, description);
						}
					}
					axisList.Close();
					axisList.Dispose();

					// Non-null EpisodeItem descriptions for this pick list are added to Axis4 with
					// a null code.
					sql = "SELECT Description FROM EpisodeItem " + nolock + "WHERE EpisodeID = " + episodeIDString + " AND PickListID = 12";
					IDataReader unapprovedAxis5Codes = _dataProvider.ExecuteReader(CommandType.Text, sql);
					while (unapprovedAxis5Codes.Read())
					{
						if (!unapprovedAxis5Codes.IsDBNull(0))
						{
							if (episode.Axis4 == null)
							{
								episode.Axis4 = new AxisSyncCollection();
							}
							episode.Axis4.AddAxis(null, unapprovedAxis5Codes.GetString(0));
						}
					}
					unapprovedAxis5Codes.Close();
					unapprovedAxis5Codes.Dispose();

					// Called only after the sessions and diagnosis codes have been attached to the
					// episode.
					episode.MarkClean();
				}
			}
			rdr.Close();

			// Inactive episode ID reader
			sql = "SELECT Episode.ExternalID FROM Patient INNER JOIN Episode " + nolock + "ON Patient.PatientID = Episode.PatientID\r\n          WHERE (Not ExternalID Is Null) AND (Episode.Deleted = 0) AND (Patient.IsActive = 0) AND (Patient.IsTemplate = 0) \r\n          AND TreatmentStartDate = (SELECT MAX(TreatmentStartDate) AS Expr1 FROM Episode AS Episode_1 WHERE (PatientID = Episode.PatientID) AND (Deleted = 0))";
			// External IDs from the latest non-deleted episodes of inactive, non-template patients
			// are recorded in InactiveIDList.
			IDataReader inactiveEpisodeReader = _dataProvider.ExecuteReader(CommandType.Text, sql);
			while (inactiveEpisodeReader.Read())
			{
				_episodes.InactiveIDList.Add(inactiveEpisodeReader.GetString(0));
			}
			inactiveEpisodeReader.Close();
			inactiveEpisodeReader.Dispose();

			// We've now loaded everything, so we need to establish the object relationships
			foreach (EpisodeSync episode in _episodes)
			{
				// Parents are set for every session again now that all episodes are loaded.
				foreach (SessionSync session in episode.Sessions)
				{
					session.Parent = episode;
				}
			}
			_episodes.Sort("LastName");
		}
		#endregion

		#region Properties

		public ProviderSyncCollection Providers
		{
			get { return _providers; }
			set { _providers = value; }
		}

		public EpisodeSyncCollection Episodes
		{
			get { return _episodes; }
			set { _episodes = value; }
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Providers and patients pass true as the second argument of GetChangeSummary, sessions
		/// pass false. Sessions are gathered from all episodes on each call.
		/// </summary>
		public string ProviderSummary()
		{
			return _providers.GetChangeSummary(_externalAppName, true);
		}

		public string PatientSummary()
		{
			return _episodes.GetChangeSummary(_externalAppName, true);
		}

		public string SessionSummary()
		{
			return _episodes.AllSessions().GetChangeSummary(_externalAppName, false);
		}
		#endregion

		#region Private Methods
		/// <summary>
		/// Adds are unlinked items marked Transfer, updates are changes marked External, and
		/// deletes are unlinked external objects marked Delete. Each count is summed over
		/// providers, episodes and all sessions, which AllSessions gathers again on every call.
		/// </summary>
		private int ExportAddCount()
		{
			int addCount = 0;
			addCount += _episodes.UnlinkedActionCount(SyncAction.Transfer);
			addCount += _providers.UnlinkedActionCount(SyncAction.Transfer);
			addCount += _episodes.AllSessions().UnlinkedActionCount(SyncAction.Transfer);
			return addCount;
		}

		private int ExportUpdateCount()
		{
			int updateCount = 0;
			updateCount += _episodes.ChangeCount(UpdateLocation.External);
			updateCount += _providers.ChangeCount(UpdateLocation.External);
			updateCount += _episodes.AllSessions().ChangeCount(UpdateLocation.External);
			return updateCount;
		}

		private int ExportDeleteCount()
		{
			int deleteCount = 0;
			deleteCount += _episodes.ExternalObjects.UnlinkedActionCount(SyncAction.Delete);
			deleteCount += _providers.ExternalObjects.UnlinkedActionCount(SyncAction.Delete);
			deleteCount += _episodes.AllSessions().ExternalObjects.UnlinkedActionCount(SyncAction.Delete);
			return deleteCount;
		}
		#endregion
	}
}
