/*
 * Creates the seven SQL Server tables that hold a biopsychosocial assessment, with every table
 * name led by a prefix the caller supplies. Three wide tables (BiopsychosocialHistory,
 * BiopsychosocialDevelopmentalHistory, BiopsychosocialSocioEconomicHistory) each point at the
 * prefixed Episode table through EpisodeID. Four narrow list tables point at
 * BiopsychosocialHistory through BiopsychosocialHistoryID. Each table is built by the same three
 * statements, sent one at a time to Common.CurrentDataProvider.ExecuteCommand: CREATE TABLE, then
 * the clustered primary key, then the foreign key. The order matters because the list tables'
 * foreign keys can only be added once BiopsychosocialHistory and its primary key exist.
 */
using System;

using NLog;

namespace PeldaRix.BLL
{
    public static partial class DatabaseUpdate
    {
        /// <summary>
        /// Each statement is built in the caller's own sql variable, since it is passed by ref. If
        /// ExecuteCommand throws, the caller still holds the text that failed; on success it holds
        /// the last foreign key statement. The prefix is joined in as raw text on every table name,
        /// including the referenced Episode table. With prefix "px_", the first statement starts
        /// "CREATE TABLE px_BiopsychosocialHistory (" and the first foreign key references
        /// px_Episode, so that table must already exist under the same prefix. None of the seven
        /// tables may exist yet, because no CREATE checks for one. Nothing in this method undoes
        /// earlier statements if a later one fails.
        /// </summary>
        private static void CreateBiopsychosocialTables(string prefix, ref string sql)
        {
            // Nothing here makes EpisodeID unique, so an episode can have several history rows.
            // IDENTITY (1, 1) makes the database number rows 1, 2, 3 and so on, so inserts leave
            // that column out. Flags are bit NOT NULL DEFAULT 0, so an insert that omits one
            // stores 0. MedicalHistoryOther is the only bit here with no default, so it stores
            // NULL when omitted. Outpatient start and end dates are datetime, but the inpatient
            // ones are varchar(50), so only the outpatient dates compare as dates in SQL.
            sql = "CREATE TABLE " + prefix + @"BiopsychosocialHistory (
  BiopsychosocialHistoryID int NOT NULL IDENTITY (1, 1),
	EpisodeID int NOT NULL,
	PriorOutpatientPsychotherapyOccasionNumber varchar(50) NULL,
	PriorOutpatientPsychotherapyProviderName varchar(50) NULL,
	PriorOutpatientPsychotherapySessions varchar(50) NULL,
	PriorOutpatientPsychotherapyStartDate datetime NULL,
	PriorOutpatientPsychotherapyEndDate datetime NULL,
	PriorOutpatientPsychotherapy bit NOT NULL DEFAULT 0,
	PriorOutpatientPsychotherapyFamilyMember bit NOT NULL DEFAULT 0,
	PriorOutpatientPsychotherapyFamilyDetail text NULL,
	PriorInpatientPsychotherapy bit NOT NULL DEFAULT 0,
	PriorInpatientOccasionNumber varchar(50) NULL,
	PriorInpatientFacilityName varchar(50) NULL,
	PriorInpatientStartDate varchar(50) NULL,
	PriorInpatientEndDate varchar(50) NULL,
	PriorInpatientFamilyMember bit NOT NULL DEFAULT 0,
	PriorInpatientFamilyDetail text NULL,
	PriorPsychotropicMedicationUsage bit NOT NULL DEFAULT 0,
	PriorPsychotropicMedicationFamilyUsage bit NOT NULL DEFAULT 0,
	PriorPsychotropicMedicationFamilyUsageDetail text NULL,
	FamilyHistoryMotherPresent varchar(50) NULL,
	FamilyHistoryFatherPresent varchar(50) NULL,
	FamilyHistoryStepmotherPresent varchar(50) NULL,
	FamilyHistoryStepfatherPresent varchar(50) NULL,
	FamilyHistoryBrotherPresent varchar(50) NULL,
	FamilyHistorySisterPresent varchar(50) NULL,
	FamilyHistoryOther varchar(50) NULL,
	FamilyHistoryOtherDetail varchar(50) NULL,
	FamilyHistoryParentsMarriedToEachOther bit NOT NULL DEFAULT 0,
	FamilyHistoryParentsSeparated bit NOT NULL DEFAULT 0,
	FamilyHistoryParentsSepartedYears varchar(50) NULL,
	FamilyHistoryParentsDivorced bit NOT NULL DEFAULT 0,
	FamilyHistoryParentsDivorcedYears varchar(50) NULL,
	FamilyHistoryParentsMotherRemarried bit NOT NULL DEFAULT 0,
	FamilyHistoryParentsMotherRemarriedNumber varchar(50) NULL,
	FamilyHistoryParentsFatherRemarried bit NOT NULL DEFAULT 0,
	FamilyHistoryParentsFatherRemarriedNumber varchar(50) NULL,
	FamilyHistoryParentsMotherInvolved bit NOT NULL DEFAULT 0,
	FamilyHistoryParentsFatherInvolved bit NOT NULL DEFAULT 0,
	FamilyHistoryParentsMotherDeceased bit NOT NULL DEFAULT 0,
	FamilyHistoryParentsMotherDeceasedYears varchar(50) NULL,
	FamilyHistoryParentsMotherDeceasedPatientAge varchar(50) NULL,
	FamilyHistoryParentsFatherDeceased bit NOT NULL DEFAULT 0,
	FamilyHistoryParentsFatherDeceasedYears varchar(50) NULL,
	FamilyHistoryParentsFatherDeceasedPatientAge varchar(50) NULL,
	FamilyHistoryFatherFullName varchar(100) NULL,
	FamilyHistoryFatherOccupation varchar(100) NULL,
	FamilyHistoryFatherEducation varchar(100) NULL,
	FamilyHistoryFatherHealth varchar(50) NULL,
	FamilyHistoryMotherFullName varchar(100) NULL,
	FamilyHistoryMotherOccupation varchar(100) NULL,
	FamilyHistoryMotherEducation varchar(100) NULL,
	FamilyHistoryMotherHealth varchar(50) NULL,
	FamilyHistoryExperienceOutstanding bit NOT NULL DEFAULT 0,
	FamilyHistoryExperienceNormal bit NOT NULL DEFAULT 0,
	FamilyHistoryExperienceChaotic bit NOT NULL DEFAULT 0,
	FamilyHistoryExperienceWitnessAbuse bit NOT NULL DEFAULT 0,
	FamilyHistoryExperienceExperiencedAbuse bit NOT NULL DEFAULT 0,
	FamilyHistoryAgeEmancipation varchar(50) NULL,
	FamilyHistoryCircumstances text NULL,
	FamilyHistorySpecialCircumstancesChildhood text NULL,
  FamilyHistoryIntimateRelationship varchar(50) NULL,
	FamilyHistoryRelationshipSatisfaction varchar(50) NULL,
	FamilyHistoryVisitationFrequency varchar(50) NULL,
	FamilyHistoryIssuesIntimateRelationship text NULL,
	FamilyHistoryIssuesImmediateFamily text NULL,
	MedicalHistoryCurrentPhysicalHealth varchar(50) NULL,
	MedicalHistoryCurrentPhysicalHealthDetail text NULL,
	MedicalHistoryPrimaryCarePhysician varchar(50) NULL,
	MedicalHistoryPrimaryCarePhone varchar(50) NULL,
	MedicalHistoryPsychiatrist varchar(50) NULL,
	MedicalHistoryPsychiatristPhone varchar(50) NULL,
	MedicalHistoryCurrentMedications text NULL,
	MedicalHistoryKnownAllergies text NULL,
	MedicalHistoryTuberculosis bit NOT NULL DEFAULT 0,
	MedicalHistoryBirthDefects bit NOT NULL DEFAULT 0,
	MedicalHistoryEmotionalProblems bit NOT NULL DEFAULT 0,
	MedicalHistoryBehaviorProblems bit NOT NULL DEFAULT 0,
	MedicalHistoryThyroidProblems bit NOT NULL DEFAULT 0,
	MedicalHistoryCancer bit NOT NULL DEFAULT 0,
	MedicalHistoryMentalRetardation bit NOT NULL DEFAULT 0,
	MedicalHistoryHeartDisease bit NOT NULL DEFAULT 0,
	MedicalHistoryHighBloodPressure bit NOT NULL DEFAULT 0,
	MedicalHistoryAlcoholism bit NOT NULL DEFAULT 0,
	MedicalHistoryDrugAbuse bit NOT NULL DEFAULT 0,
	MedicalHistoryDiabetes bit NOT NULL DEFAULT 0,
	MedicalHistoryAlzheimersDementia bit NOT NULL DEFAULT 0,
	MedicalHistoryStroke bit NOT NULL DEFAULT 0,
	MedicalHistoryOther bit NULL,
	MedicalHistoryOtherDetail text NULL,
	SourcesSymptomPatientSelfReport bit NOT NULL DEFAULT 0,
	SourcesSymptomPatientsParentGuardian bit NOT NULL DEFAULT 0,
	SourcesSymptomOther bit NOT NULL DEFAULT 0,
	SourcesSymptomOtherDetail text NULL,
	SourcesEmotionalPatientSelfReport bit NOT NULL DEFAULT 0,
	SourcesEmotionalPatientsParentGuardian bit NOT NULL DEFAULT 0,
	SourcesEmotionalOther bit NOT NULL DEFAULT 0,
	SourcesEmotionalOtherDetail text NULL,
	SourcesFamilyPatientSelfReport bit NOT NULL DEFAULT 0,
	SourcesFamilyPatientsParentGuardian bit NOT NULL DEFAULT 0,
	SourcesFamilyOther bit NOT NULL DEFAULT 0,
	SourcesFamilyOtherDetail text NULL,
	SourcesMedicalSubstancePatientSelfReport bit NOT NULL DEFAULT 0,
	SourcesMedicalSubstancePatientsParentGuardian bit NOT NULL DEFAULT 0,
	SourcesMedicalSubstanceOther bit NOT NULL DEFAULT 0,
	SourcesMedicalSubstanceOtherDetail text NULL,
	SourcesDevelopmentalPatientSelfReport bit NOT NULL DEFAULT 0,
	SourcesDevelopmentalPatientsParentGuardian bit NOT NULL DEFAULT 0,
	SourcesDevelopmentalOther bit NOT NULL DEFAULT 0,
	SourcesDevelopmentalOtherDetail text NULL,
	SourcesSocioEconomicSelfReport bit NOT NULL DEFAULT 0,
	SourcesSocioEconomicPatientsParentGuardian bit NOT NULL DEFAULT 0,
	SourcesSocioEconomicOther bit NOT NULL DEFAULT 0,
	SourcesSocioEconomicOtherDetail text NULL,
	SourcesDataSource int NULL
) ";
            // The CREATE must run before the two ALTER TABLE statements below, which need the
            // table to exist.
            Common.CurrentDataProvider.ExecuteCommand(sql);
            // The primary key is added as a separate statement. It must be in place before the
            // four list tables add their foreign keys near the end, because a SQL Server foreign
            // key can only reference a primary key or unique column. Constraint names are fixed
            // strings and carry no prefix.
            sql = "ALTER TABLE " + prefix + "BiopsychosocialHistory ADD CONSTRAINT PK_BiopsychosocialHistory PRIMARY KEY CLUSTERED (BiopsychosocialHistoryID)";
            Common.CurrentDataProvider.ExecuteCommand(sql);
            // Ties each history row to an Episode row under the same prefix, so an insert whose
            // EpisodeID is missing there is rejected. The tabs and spaces inside the string are
            // only whitespace to SQL.
            sql = "ALTER TABLE " + prefix + "BiopsychosocialHistory ADD CONSTRAINT	FK_BiopsychosocialHistory_Episode FOREIGN KEY	(	EpisodeID) REFERENCES " + prefix + "Episode (EpisodeID)";
            Common.CurrentDataProvider.ExecuteCommand(sql);

            // Holds pregnancy, birth, childhood illness, milestone, behavior, social and school
            // checkboxes, again mostly bit NOT NULL DEFAULT 0. Each companion Age or Detail column
            // is nullable, so it can stay empty while its flag is 0. Birth weight is split into
            // two varchar(50) columns, pounds and ounces: a 7 lb 8 oz baby is stored as the texts
            // "7" and "8", not as numbers.
            sql = "CREATE TABLE " + prefix + @"BiopsychosocialDevelopmentalHistory (
	BiopsychosocialDevelopmentalHistoryID int IDENTITY(1,1) NOT NULL,
	EpisodeID int NOT NULL,
	PregnancyProblemNone bit NOT NULL DEFAULT 0,
	HighBloodPressure bit NOT NULL DEFAULT 0,
	KidneyInfection bit NOT NULL DEFAULT 0,
	GermanMeasles bit NOT NULL DEFAULT 0,
	EmotionalStress bit NOT NULL DEFAULT 0,
	Bleeding bit NOT NULL DEFAULT 0,
	Alcohol bit NOT NULL DEFAULT 0,
	Drug bit NOT NULL DEFAULT 0,
	Cigarette bit NOT NULL DEFAULT 0,
	OtherPregnancyProblem bit NOT NULL DEFAULT 0,
  OtherPregnancyProblemDetail varchar(50) NULL,
	NormalDelivery bit NOT NULL DEFAULT 0,
	DifficultDelivery bit NOT NULL DEFAULT 0,
	CesareanDelivery bit NOT NULL DEFAULT 0,
	Complications bit NOT NULL DEFAULT 0,
	ComplicationsDetail text NULL,
	BirthWeightLbs varchar(50) NULL,
	BirthWeightOz varchar(50) NULL,
  NoInfancyProblems bit NOT NULL DEFAULT 0,
	FeedingProblems bit NOT NULL DEFAULT 0,
	SleepProblems bit NOT NULL DEFAULT 0,
	ToiletTrainingProblems bit NOT NULL DEFAULT 0,
	Chickenpox bit NOT NULL DEFAULT 0,
	ChickenpoxAge varchar(50) NULL,
	GermanMeaslesChildhood bit NOT NULL DEFAULT 0,
	GermanMeaslesAgeChildhood varchar(50) NULL,
	RedMeasles bit NOT NULL DEFAULT 0,
	RedMeaslesAge varchar(50) NULL,
	RheumaticFever bit NOT NULL DEFAULT 0,
	RheumaticFeverAge varchar(50) NULL,
	WhoopingCough bit NOT NULL DEFAULT 0,
	WhoopingCoughAge varchar(50) NULL,
	ScarletFever bit NOT NULL DEFAULT 0,
	ScarletFeverAge varchar(50) NULL,
	Autism bit NOT NULL DEFAULT 0,
	EarInfections bit NOT NULL DEFAULT 0,
	Allergies bit NOT NULL DEFAULT 0,
	AllergiesDetail text NULL,
	SignificantInjuries bit NOT NULL DEFAULT 0,
	SignificantInjuriesDetail text NULL,
	ChronicHealthProblems bit NOT NULL DEFAULT 0,
	ChronicHealthProblemsDetail text NULL,
	LeadPoisoning bit NOT NULL DEFAULT 0,
	LeadPoisoningAge varchar(50) NULL,
	Mumps bit NOT NULL DEFAULT 0,
	MumpsAge varchar(50) NULL,
	Diphtheria bit NOT NULL DEFAULT 0,
	DiphtheriaAge varchar(50) NULL,
	Poliomyelitis bit NOT NULL DEFAULT 0,
	PoliomyelitisAge varchar(50) NULL,
	Pneumonia bit NOT NULL DEFAULT 0,
	PneumoniaAge varchar(50) NULL,
	Tuberculosis bit NOT NULL DEFAULT 0,
	TuberculosisAge varchar(50) NULL,
	MentalRetardation bit NOT NULL DEFAULT 0,
	Asthma bit NOT NULL DEFAULT 0,
	Sitting bit NOT NULL DEFAULT 0,
	RollingOver bit NOT NULL DEFAULT 0,
	Standing bit NOT NULL DEFAULT 0,
	Walking bit NOT NULL DEFAULT 0,
	FeedingSelf bit NOT NULL DEFAULT 0,
	SpeakingWords bit NOT NULL DEFAULT 0,
	SpeakingSentences bit NOT NULL DEFAULT 0,
	ControllingBladder bit NOT NULL DEFAULT 0,
	ControllingBowels bit NOT NULL DEFAULT 0,
	SleepingAlone bit NOT NULL DEFAULT 0,
	DressingSelf bit NOT NULL DEFAULT 0,
	EngagingPeers bit NOT NULL DEFAULT 0,
	ToleratingSeparation bit NOT NULL DEFAULT 0,
	PlayingCooperatively bit NOT NULL DEFAULT 0,
	RidingTricycle bit NOT NULL DEFAULT 0,
	RidingBicycle bit NOT NULL DEFAULT 0,
	OtherDelayedMilestones bit NOT NULL DEFAULT 0,
	OtherDelayedMilestonesDetail text NULL,
	DrugUse bit NOT NULL DEFAULT 0,
	AlchoholAbuse bit NOT NULL DEFAULT 0,
	ChronicLying bit NOT NULL DEFAULT 0,
	Stealing bit NOT NULL DEFAULT 0,
	ViolentTemper bit NOT NULL DEFAULT 0,
	FireSetting bit NOT NULL DEFAULT 0,
	Hyperactive bit NOT NULL DEFAULT 0,
	AnimalCruelty bit NOT NULL DEFAULT 0,
	AssaultsOthers bit NOT NULL DEFAULT 0,
	Disobediant bit NOT NULL DEFAULT 0,
	RepeatsWordsOfOthers bit NOT NULL DEFAULT 0,
	NotTrustworthy bit NOT NULL DEFAULT 0,
	HostileAngry bit NOT NULL DEFAULT 0,
	Indecisive bit NOT NULL DEFAULT 0,
	Immature bit NOT NULL DEFAULT 0,
	BizarreBehavior bit NOT NULL DEFAULT 0,
	SelfInjuriousThreats bit NOT NULL DEFAULT 0,
	FrequentlyTearful bit NOT NULL DEFAULT 0,
	FrequentlyDaydreams bit NOT NULL DEFAULT 0,
	LackOfAttachment bit NOT NULL DEFAULT 0,
	Distrustful bit NOT NULL DEFAULT 0,
	ExtremeWorrier bit NOT NULL DEFAULT 0,
	SelfInjuriousActs bit NOT NULL DEFAULT 0,
	Impulsive bit NOT NULL DEFAULT 0,
	EasilyDistracted bit NOT NULL DEFAULT 0,
	PoorConcentration bit NOT NULL DEFAULT 0,
	OftenSad bit NOT NULL DEFAULT 0,
	BreakThings bit NOT NULL DEFAULT 0,
	OtherEmotionalProblems bit NOT NULL DEFAULT 0,
	OtherEmotionalProblemsDetail text NULL,
	NormalSocial bit NOT NULL DEFAULT 0,
	IsolatesSelf bit NOT NULL DEFAULT 0,
	VeryShy bit NOT NULL DEFAULT 0,
	AlienatesSelf bit NOT NULL DEFAULT 0,
	InappropriateSexPlay bit NOT NULL DEFAULT 0,
	DominatesOthers bit NOT NULL DEFAULT 0,
	AssociatesWIthActingOutPeers bit NOT NULL DEFAULT 0,
	OtherSocialInteraction bit NOT NULL DEFAULT 0,
	OtherSocialInteractionDetail text NULL,
	NormalIntelligence bit NOT NULL DEFAULT 0,
	HighIntelligence bit NOT NULL DEFAULT 0,
	LearningProblems bit NOT NULL DEFAULT 0,
	AuthorityConflicts bit NOT NULL DEFAULT 0,
	AttentionProblems bit NOT NULL DEFAULT 0,
	Underachieving bit NOT NULL DEFAULT 0,
	MildRetardation bit NOT NULL DEFAULT 0,
	ModerateRetardation bit NOT NULL DEFAULT 0,
	SevereRetardation bit NOT NULL DEFAULT 0,
	CurrentHighestEducationLevel text NULL,
	DescribeOtherProblems text NULL
)";
            // The table has to exist before its key and link can be added below.
            Common.CurrentDataProvider.ExecuteCommand(sql);
            // No other table in this method references this key, so it only has to follow the
            // CREATE above.
            sql = "ALTER TABLE " + prefix + "BiopsychosocialDevelopmentalHistory ADD CONSTRAINT PK_BiopsychosocialDevelopmentalHistory PRIMARY KEY CLUSTERED (BiopsychosocialDevelopmentalHistoryID)";
            Common.CurrentDataProvider.ExecuteCommand(sql);
            // The same Episode link as the main history table, so this table also depends on the
            // prefixed Episode table existing.
            sql = "ALTER TABLE " + prefix + "BiopsychosocialDevelopmentalHistory ADD CONSTRAINT	FK_BiopsychosocialDevelopmentalHistory_Episode FOREIGN KEY	(	EpisodeID) REFERENCES " + prefix + "Episode (EpisodeID)";
            Common.CurrentDataProvider.ExecuteCommand(sql);

            // Holds housing, friends, sexuality, work, military, finance, legal, culture and
            // community flags. The schema does not stop opposed flags from both being 1, such as
            // EmployedSatisfied and Unemployed, so any such rule must be kept outside the
            // database. JailPrisonTimes and TotalTimeServed are free text, so counts in them are
            // not checked as numbers.
            sql = "CREATE TABLE " + prefix + @"BiopsychosocialSocioEconomicHistory (
	BiopsychosocialSocioEconomicHistoryID int IDENTITY(1,1) NOT NULL,
	EpisodeID int NOT NULL,
	HousingAdequate bit NOT NULL DEFAULT 0,
	Homeless bit NOT NULL DEFAULT 0,
	HousingOvercrowded bit NOT NULL DEFAULT 0,
	DependentOnOthersHousing bit NOT NULL DEFAULT 0,
	HousingDangerous bit NOT NULL DEFAULT 0,
	LivingCompanionsDysfunctional bit NOT NULL DEFAULT 0,
	SupportiveNetwork bit NOT NULL DEFAULT 0,
	FewFriends bit NOT NULL DEFAULT 0,
	SubstanceUseBasedFriends bit NOT NULL DEFAULT 0,
	NoFriends bit NOT NULL DEFAULT 0,
	DistantFromFamily bit NOT NULL DEFAULT 0,
	Heterosexual bit NOT NULL DEFAULT 0,
	Homosexual bit NOT NULL DEFAULT 0,
	Bisexual bit NOT NULL DEFAULT 0,
	SexuallyActive bit NOT NULL DEFAULT 0,
	SexuallySatisfied bit NOT NULL DEFAULT 0,
	SexuallyDisatisfied bit NOT NULL DEFAULT 0,
	FirstSexExperience bit NOT NULL DEFAULT 0,
	FirstSexExperienceAge varchar(50) NULL,
	FirstPregnancyFatherhood bit NOT NULL DEFAULT 0,
	FirstPregnancyFatherhoodAge varchar(50) NULL,
	Promiscuity bit NOT NULL DEFAULT 0,
	PromiscuityAgeStart varchar(50) NULL,
	PromiscuityAgeEnd varchar(50) NULL,
	UnsafeSex bit NOT NULL DEFAULT 0,
	UnsafeSexAgeStart varchar(50) NULL,
	UnsafeSexAgeEnd varchar(50) NULL,
	SexualAdditionalInformation text NULL,
	EmployedSatisfied bit NOT NULL DEFAULT 0,
	EmployedDissatisfied bit NOT NULL DEFAULT 0,
	Unemployed bit NOT NULL DEFAULT 0,
	CoworkerConflicts bit NOT NULL DEFAULT 0,
	SupervisorConflicts bit NOT NULL DEFAULT 0,
	UnstableWorkHistory bit NOT NULL DEFAULT 0,
	Disabled bit NOT NULL DEFAULT 0,
	DisabledDetail text NULL,
	MilitaryNever bit NOT NULL DEFAULT 0,
	MilitaryNoIncident bit NOT NULL DEFAULT 0,
	MilitaryWithIncident bit NOT NULL DEFAULT 0,
	MilitaryWithIncidentDetail text NULL,
	NoFinancialProblems bit NOT NULL DEFAULT 0,
	LargeIndebtedness bit NOT NULL DEFAULT 0,
	PovertyIncome bit NOT NULL DEFAULT 0,
	ImpulsiveSpending bit NOT NULL DEFAULT 0,
	FiananceConflicts bit NOT NULL DEFAULT 0,
	NoLegalProblems bit NOT NULL DEFAULT 0,
	OnParoleProbation bit NOT NULL DEFAULT 0,
	ArrestNonSubstance bit NOT NULL DEFAULT 0,
	ArrestSubstanceRelated bit NOT NULL DEFAULT 0,
	CourtOrderedTreatment bit NOT NULL DEFAULT 0,
	JailPrison bit NOT NULL DEFAULT 0,
	JailPrisonTimes varchar(50) NULL,
	TotalTimeServed varchar(100) NULL,
	LegalDifficultyDescription text NULL,
	CulturalIdentity text NULL,
	CulturalIssuesToProblem text NULL,
	ActiveInCommunity bit NOT NULL DEFAULT 0,
	FormerlyActiveInCommunity bit NOT NULL DEFAULT 0,
	Hobbies bit NOT NULL DEFAULT 0,
	SpiritualActivities bit NOT NULL DEFAULT 0,
	SpiritualActivitiesDetail text NULL
)";
            // Creates the socio-economic table before the constraints that name it.
            Common.CurrentDataProvider.ExecuteCommand(sql);
            // A clustered key on the identity column, so rows are stored in the order their IDs
            // were given.
            sql = "ALTER TABLE " + prefix + "BiopsychosocialSocioEconomicHistory ADD CONSTRAINT PK_BiopsychosocialSocioEconomicHistory PRIMARY KEY CLUSTERED (BiopsychosocialSocioEconomicHistoryID)";
            Common.CurrentDataProvider.ExecuteCommand(sql);
            // The last of the three Episode-linked tables; after this the method moves on to
            // children of BiopsychosocialHistory.
            sql = "ALTER TABLE " + prefix + "BiopsychosocialSocioEconomicHistory ADD CONSTRAINT	FK_BiopsychosocialSocioEconomicHistory_Episode FOREIGN KEY	(	EpisodeID) REFERENCES " + prefix + "Episode (EpisodeID)";
            Common.CurrentDataProvider.ExecuteCommand(sql);

            // The first of four list tables that hang off BiopsychosocialHistory instead of
            // Episode, so a row reaches its episode only through its parent history row. Type is
            // NOT NULL with no default, so every insert must supply it. Every other column, Age
            // included, is optional varchar(50) text.
            sql = "CREATE TABLE " + prefix + @"BiopsychosocialFamilyMember (
	BiopsychosocialFamilyMemberID int IDENTITY(1,1) NOT NULL,
	BiopsychosocialHistoryID int NOT NULL,
	Type varchar(50) NOT NULL,
	Name varchar(50) NULL,
	Age varchar(50) NULL,
	Sex varchar(50) NULL,
	Relationship varchar(50) NULL
)";
            // Creating this table does not depend on BiopsychosocialHistory; only the foreign key
            // below does.
            Common.CurrentDataProvider.ExecuteCommand(sql);
            // Gives each family member row its own clustered identity key, apart from its parent's
            // ID.
            sql = "ALTER TABLE " + prefix + "BiopsychosocialFamilyMember ADD CONSTRAINT PK_BiopsychosocialFamilyMember PRIMARY KEY CLUSTERED (BiopsychosocialFamilyMemberID)";
            Common.CurrentDataProvider.ExecuteCommand(sql);
            // This and the three similar keys below need BiopsychosocialHistory's primary key,
            // added earlier in the method; moved ahead of it, they would fail. No cascade is
            // given, so under SQL Server's default a history row cannot be deleted while family
            // member rows still reference it.
            sql = "ALTER TABLE " + prefix + @"BiopsychosocialFamilyMember  ADD  CONSTRAINT FK_BiopsychosocialFamilyMember_BiopsychosocialHistory 
      FOREIGN KEY(BiopsychosocialHistoryID) REFERENCES " + prefix + "BiopsychosocialHistory (BiopsychosocialHistoryID)";
            // After this runs, inserts need a BiopsychosocialHistoryID that already exists in the
            // parent table.
            Common.CurrentDataProvider.ExecuteCommand(sql);

            // [Date] is bracketed so SQL reads it as a column name, not the date type. It is
            // stored as varchar(50), as is Age, so any text is accepted. Reason holds up to 200
            // characters.
            sql = "CREATE TABLE " + prefix + @"BiopsychosocialHospitalization (
	BiopsychosocialHospitalizationID int IDENTITY(1,1) NOT NULL,
	BiopsychosocialHistoryID int NOT NULL,
	[Date] varchar(50) NULL,
	Age varchar(50) NULL,
	Reason varchar(200) NULL
)";
            // The create has to run before the key and link below can name the table.
            Common.CurrentDataProvider.ExecuteCommand(sql);
            // Same pattern as the other list tables: a clustered key on its own identity column.
            sql = "ALTER TABLE " + prefix + "BiopsychosocialHospitalization ADD CONSTRAINT PK_BiopsychosocialHospitalization PRIMARY KEY CLUSTERED (BiopsychosocialHospitalizationID)";
            Common.CurrentDataProvider.ExecuteCommand(sql);
            // Ties each hospitalization to a history row, so inserts need an existing
            // BiopsychosocialHistoryID, and the parent cannot be deleted while rows remain.
            sql = "ALTER TABLE " + prefix + @"BiopsychosocialHospitalization ADD CONSTRAINT FK_BiopsychosocialHospitalization_BiopsychosocialHistory 
      FOREIGN KEY(BiopsychosocialHistoryID) REFERENCES " + prefix + "BiopsychosocialHistory (BiopsychosocialHistoryID)";
            Common.CurrentDataProvider.ExecuteCommand(sql);

            // Each lab test row holds only a date and a result, both text. Result allows 200
            // characters; longer values are rejected under SQL Server's default settings.
            sql = "CREATE TABLE " + prefix + @"BiopsychosocialLabTest (
	BiopsychosocialLabTestID int IDENTITY(1,1) NOT NULL,
	BiopsychosocialHistoryID int NOT NULL,
	[Date] varchar(50) NULL,
	Result varchar(200) NULL
	)";
            // Creates the lab test table before its constraints.
            Common.CurrentDataProvider.ExecuteCommand(sql);
            // A clustered identity key for the lab test rows.
            sql = "ALTER TABLE " + prefix + "BiopsychosocialLabTest ADD CONSTRAINT PK_BiopsychosocialLabTest PRIMARY KEY CLUSTERED (BiopsychosocialLabTestID)";
            Common.CurrentDataProvider.ExecuteCommand(sql);
            // Another child of BiopsychosocialHistory, relying on the parent key added near the
            // top of the method.
            sql = "ALTER TABLE " + prefix + @"BiopsychosocialLabTest ADD CONSTRAINT FK_BiopsychosocialLabTest_BiopsychosocialHistory 
      FOREIGN KEY(BiopsychosocialHistoryID) REFERENCES " + prefix + "BiopsychosocialHistory (BiopsychosocialHistoryID)";
            Common.CurrentDataProvider.ExecuteCommand(sql);

            // Built like BiopsychosocialFamilyMember: Type is the required column that sets rows
            // apart. Name, City, State, Phone, Diagnosis, InterventionModality and WasBeneficial
            // are all optional varchar(50) text, so WasBeneficial is not limited to yes or no.
            sql = "CREATE TABLE " + prefix + @"BiopsychosocialPriorHistory (
	BiopsychosocialPriorHistoryID int IDENTITY(1,1) NOT NULL,
	BiopsychosocialHistoryID int NOT NULL,
	Type varchar(50) NOT NULL,
	Name varchar(50) NULL,
	City varchar(50) NULL,
	State varchar(50) NULL,
	Phone varchar(50) NULL,
	Diagnosis varchar(50) NULL,
	InterventionModality varchar(50) NULL,
	WasBeneficial varchar(50) NULL
	)";
            // Creates the prior history table before its constraints.
            Common.CurrentDataProvider.ExecuteCommand(sql);
            // A clustered identity key for the prior history rows.
            sql = "ALTER TABLE " + prefix + "BiopsychosocialPriorHistory ADD CONSTRAINT PK_BiopsychosocialPriorHistory PRIMARY KEY CLUSTERED (BiopsychosocialPriorHistoryID)";
            Common.CurrentDataProvider.ExecuteCommand(sql);
            // The final statement; when the method returns normally, the caller's sql holds this
            // foreign key text.
            sql = "ALTER TABLE " + prefix + @"BiopsychosocialPriorHistory ADD CONSTRAINT FK_BiopsychosocialPriorHistory_BiopsychosocialHistory 
      FOREIGN KEY(BiopsychosocialHistoryID) REFERENCES " + prefix + "BiopsychosocialHistory (BiopsychosocialHistoryID)";
            Common.CurrentDataProvider.ExecuteCommand(sql);
        }
    }
}
