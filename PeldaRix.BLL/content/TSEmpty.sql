-- Blank PeldaRix database, schema and seed common to TSEmpty.dat and TSEmptyTrial.dat, at
-- database version 2021.04.29.0 (DatabaseUpdate.DBUpgradeVersion). Jet SQL, one statement per
-- semicolon. The build runs it through the Jet stand-in (stubs/Jet) into content\TSEmpty.dat,
-- and runs it followed by TSEmptyTrial.sql into content\TSEmptyTrial.dat (PeldaRix.BLL.csproj).
-- Tables follow the business classes (field _fooBar is column FooBar, an object or enum field
-- _foo is FooID, child rows carry the parent key) and the project's SQL. The DSM-5 and DSM-IV
-- lists are seeded at the end; medications and report rows are not seeded here.

CREATE TABLE [AccessLog] (
    [AccessLogID] COUNTER PRIMARY KEY,
    [EpisodeID] LONG,
    [Provider] TEXT(150),
    [WhenAccessed] DATETIME,
    [Comment] TEXT(255),
    [ScreensVisited] MEMO
);

CREATE TABLE [AddictionAssessment] (
    [AddictionAssessmentID] COUNTER PRIMARY KEY,
    [EpisodeID] LONG,
    [DateAssessed] DATETIME,
    [IntoxicationWithdrawal] TEXT(100),
    [BiomedicalConditions] TEXT(100),
    [EmotionalConditions] TEXT(100),
    [ReadinessToChange] TEXT(100),
    [RelapsePotential] TEXT(100),
    [RecoveryEnvironment] TEXT(100),
    [LevelOfCare] TEXT(100),
    [Comment] MEMO
);

CREATE TABLE [AddictionStage] (
    [AddictionStageID] COUNTER PRIMARY KEY,
    [EpisodeID] LONG,
    [ProblemAssessed] TEXT(200),
    [DateAssessed] DATETIME,
    [StageOfChange] TEXT(100),
    [Comment] MEMO
);

CREATE TABLE [Appointment] (
    [AppointmentID] COUNTER PRIMARY KEY,
    [ProviderID] LONG,
    [Start] DATETIME,
    [End] DATETIME,
    [Subject] TEXT(50),
    [Note] MEMO,
    [IsAllDayEvent] YESNO,
    [OutlookLinkID] TEXT(255),
    [Recurrence] MEMO,
    [RecurrenceType] LONG,
    [LastChanged] DATETIME
);

CREATE TABLE [AssessmentInstrument] (
    [AssessmentInstrumentID] COUNTER PRIMARY KEY,
    [ScaleDescription] TEXT(100),
    [ShortDescription] TEXT(25),
    [OrderNumber] SHORT,
    [IsInactive] YESNO,
    [AssessmentInstrumentGUID] GUID,
    [InstrumentGroupID] LONG
);

CREATE TABLE [AssessmentResult] (
    [AssessmentResultID] COUNTER PRIMARY KEY,
    [EpisodeID] LONG,
    [AssessmentInstrumentID] LONG,
    [DateTested] DATETIME,
    [ScoreValue] CURRENCY,
    [TreatmentPhaseID] LONG,
    [AssessmentDataSourceID] LONG,
    [TestingDetails] MEMO
);

CREATE TABLE [BehavioralDefinition] (
    [GroupID] SHORT,
    [ProblemNumber] SHORT,
    [DefinitionNumber] SHORT,
    [Description] MEMO,
    [IsCustom] YESNO
);

CREATE TABLE [BiopsychosocialDevelopmentalHistory] (
    [BiopsychosocialDevelopmentalHistoryID] COUNTER PRIMARY KEY,
    [EpisodeID] LONG,
    [PregnancyProblemNone] YESNO,
    [HighBloodPressure] YESNO,
    [KidneyInfection] YESNO,
    [GermanMeasles] YESNO,
    [EmotionalStress] YESNO,
    [Bleeding] YESNO,
    [Alcohol] YESNO,
    [Drug] YESNO,
    [Cigarette] YESNO,
    [OtherPregnancyProblem] YESNO,
    [OtherPregnancyProblemDetail] TEXT(50),
    [NormalDelivery] YESNO,
    [DifficultDelivery] YESNO,
    [CesareanDelivery] YESNO,
    [Complications] YESNO,
    [ComplicationsDetail] MEMO,
    [BirthWeightLbs] TEXT(50),
    [BirthWeightOz] TEXT(50),
    [NoInfancyProblems] YESNO,
    [FeedingProblems] YESNO,
    [SleepProblems] YESNO,
    [ToiletTrainingProblems] YESNO,
    [Chickenpox] YESNO,
    [ChickenpoxAge] TEXT(50),
    [GermanMeaslesChildhood] YESNO,
    [GermanMeaslesAgeChildhood] TEXT(50),
    [RedMeasles] YESNO,
    [RedMeaslesAge] TEXT(50),
    [RheumaticFever] YESNO,
    [RheumaticFeverAge] TEXT(50),
    [WhoopingCough] YESNO,
    [WhoopingCoughAge] TEXT(50),
    [ScarletFever] YESNO,
    [ScarletFeverAge] TEXT(50),
    [Autism] YESNO,
    [EarInfections] YESNO,
    [Allergies] YESNO,
    [AllergiesDetail] MEMO,
    [SignificantInjuries] YESNO,
    [SignificantInjuriesDetail] MEMO,
    [ChronicHealthProblems] YESNO,
    [ChronicHealthProblemsDetail] MEMO,
    [LeadPoisoning] YESNO,
    [LeadPoisoningAge] TEXT(50),
    [Mumps] YESNO,
    [MumpsAge] TEXT(50),
    [Diphtheria] YESNO,
    [DiphtheriaAge] TEXT(50),
    [Poliomyelitis] YESNO,
    [PoliomyelitisAge] TEXT(50),
    [Pneumonia] YESNO,
    [PneumoniaAge] TEXT(50),
    [Tuberculosis] YESNO,
    [TuberculosisAge] TEXT(50),
    [MentalRetardation] YESNO,
    [Asthma] YESNO,
    [Sitting] YESNO,
    [RollingOver] YESNO,
    [Standing] YESNO,
    [Walking] YESNO,
    [FeedingSelf] YESNO,
    [SpeakingWords] YESNO,
    [SpeakingSentences] YESNO,
    [ControllingBladder] YESNO,
    [ControllingBowels] YESNO,
    [SleepingAlone] YESNO,
    [DressingSelf] YESNO,
    [EngagingPeers] YESNO,
    [ToleratingSeparation] YESNO,
    [PlayingCooperatively] YESNO,
    [RidingTricycle] YESNO,
    [RidingBicycle] YESNO,
    [OtherDelayedMilestones] YESNO,
    [OtherDelayedMilestonesDetail] MEMO,
    [DrugUse] YESNO,
    [AlchoholAbuse] YESNO,
    [ChronicLying] YESNO,
    [Stealing] YESNO,
    [ViolentTemper] YESNO,
    [FireSetting] YESNO,
    [Hyperactive] YESNO,
    [AnimalCruelty] YESNO,
    [AssaultsOthers] YESNO,
    [Disobediant] YESNO,
    [RepeatsWordsOfOthers] YESNO,
    [NotTrustworthy] YESNO,
    [HostileAngry] YESNO,
    [Indecisive] YESNO,
    [Immature] YESNO,
    [BizarreBehavior] YESNO,
    [SelfInjuriousThreats] YESNO,
    [FrequentlyTearful] YESNO,
    [FrequentlyDaydreams] YESNO,
    [LackOfAttachment] YESNO,
    [Distrustful] YESNO,
    [ExtremeWorrier] YESNO,
    [SelfInjuriousActs] YESNO,
    [Impulsive] YESNO,
    [EasilyDistracted] YESNO,
    [PoorConcentration] YESNO,
    [OftenSad] YESNO,
    [BreakThings] YESNO,
    [OtherEmotionalProblems] YESNO,
    [OtherEmotionalProblemsDetail] MEMO,
    [NoEmotionalProblems] YESNO,
    [IsolatesSelf] YESNO,
    [VeryShy] YESNO,
    [AlienatesSelf] YESNO,
    [InappropriateSexPlay] YESNO,
    [DominatesOthers] YESNO,
    [AssociatesWIthActingOutPeers] YESNO,
    [OtherSocialInteraction] YESNO,
    [OtherSocialInteractionDetail] MEMO,
    [NormalSocial] YESNO,
    [NormalIntelligence] YESNO,
    [HighIntelligence] YESNO,
    [LearningProblems] YESNO,
    [AuthorityConflicts] YESNO,
    [AttentionProblems] YESNO,
    [Underachieving] YESNO,
    [MildRetardation] YESNO,
    [ModerateRetardation] YESNO,
    [SevereRetardation] YESNO,
    [CurrentHighestEducationLevel] MEMO,
    [DescribeOtherProblems] MEMO
);

CREATE TABLE [BiopsychosocialFamilyMember] (
    [BiopsychosocialFamilyMemberID] COUNTER PRIMARY KEY,
    [BiopsychosocialHistoryID] LONG,
    [Type] TEXT(50),
    [Name] TEXT(50),
    [Age] TEXT(50),
    [Sex] TEXT(50),
    [Relationship] TEXT(50)
);

CREATE TABLE [BiopsychosocialHistory] (
    [BiopsychosocialHistoryID] COUNTER PRIMARY KEY,
    [EpisodeID] LONG,
    [PriorOutpatientPsychotherapyOccasionNumber] TEXT(50),
    [PriorOutpatientPsychotherapyProviderName] TEXT(50),
    [PriorOutpatientPsychotherapySessions] TEXT(50),
    [PriorOutpatientPsychotherapyStartDate] DATETIME,
    [PriorOutpatientPsychotherapyEndDate] DATETIME,
    [PriorOutpatientPsychotherapy] YESNO,
    [PriorOutpatientPsychotherapyFamilyMember] YESNO,
    [PriorOutpatientPsychotherapyFamilyDetail] MEMO,
    [PriorInpatientPsychotherapy] YESNO,
    [PriorInpatientOccasionNumber] TEXT(50),
    [PriorInpatientFacilityName] TEXT(50),
    [PriorInpatientStartDate] DATETIME,
    [PriorInpatientEndDate] DATETIME,
    [PriorInpatientFamilyMember] YESNO,
    [PriorInpatientFamilyDetail] MEMO,
    [PriorPsychotropicMedicationUsage] YESNO,
    [PriorPsychotropicMedicationFamilyUsage] YESNO,
    [PriorPsychotropicMedicationFamilyUsageDetail] MEMO,
    [FamilyHistoryMotherPresent] TEXT(50),
    [FamilyHistoryFatherPresent] TEXT(50),
    [FamilyHistoryStepmotherPresent] TEXT(50),
    [FamilyHistoryStepfatherPresent] TEXT(50),
    [FamilyHistoryBrotherPresent] TEXT(50),
    [FamilyHistorySisterPresent] TEXT(50),
    [FamilyHistoryOther] TEXT(50),
    [FamilyHistoryOtherDetail] TEXT(50),
    [FamilyHistoryParentsMarriedToEachOther] YESNO,
    [FamilyHistoryParentsSeparated] YESNO,
    [FamilyHistoryParentsSepartedYears] TEXT(50),
    [FamilyHistoryParentsDivorced] YESNO,
    [FamilyHistoryParentsDivorcedYears] TEXT(50),
    [FamilyHistoryParentsMotherRemarried] YESNO,
    [FamilyHistoryParentsMotherRemarriedNumber] TEXT(50),
    [FamilyHistoryParentsFatherRemarried] YESNO,
    [FamilyHistoryParentsFatherRemarriedNumber] TEXT(50),
    [FamilyHistoryParentsMotherInvolved] YESNO,
    [FamilyHistoryParentsFatherInvolved] YESNO,
    [FamilyHistoryParentsMotherDeceased] YESNO,
    [FamilyHistoryParentsMotherDeceasedYears] TEXT(50),
    [FamilyHistoryParentsMotherDeceasedPatientAge] TEXT(50),
    [FamilyHistoryParentsFatherDeceased] YESNO,
    [FamilyHistoryParentsFatherDeceasedYears] TEXT(50),
    [FamilyHistoryParentsFatherDeceasedPatientAge] TEXT(50),
    [FamilyHistoryFatherFullName] TEXT(100),
    [FamilyHistoryFatherOccupation] TEXT(100),
    [FamilyHistoryFatherEducation] TEXT(100),
    [FamilyHistoryFatherHealth] TEXT(50),
    [FamilyHistoryMotherFullName] TEXT(100),
    [FamilyHistoryMotherOccupation] TEXT(100),
    [FamilyHistoryMotherEducation] TEXT(100),
    [FamilyHistoryMotherHealth] TEXT(50),
    [FamilyHistoryExperienceOutstanding] YESNO,
    [FamilyHistoryExperienceNormal] YESNO,
    [FamilyHistoryExperienceChaotic] YESNO,
    [FamilyHistoryExperienceWitnessAbuse] YESNO,
    [FamilyHistoryExperienceExperiencedAbuse] YESNO,
    [FamilyHistoryAgeEmancipation] TEXT(50),
    [FamilyHistoryCircumstances] MEMO,
    [FamilyHistorySpecialCircumstancesChildhood] MEMO,
    [FamilyHistoryIntimateRelationship] TEXT(50),
    [FamilyHistoryRelationshipSatisfaction] TEXT(50),
    [FamilyHistoryVisitationFrequency] TEXT(50),
    [FamilyHistoryIssuesIntimateRelationship] MEMO,
    [FamilyHistoryIssuesImmediateFamily] MEMO,
    [MedicalHistoryCurrentPhysicalHealth] TEXT(50),
    [MedicalHistoryCurrentPhysicalHealthDetail] MEMO,
    [MedicalHistoryPrimaryCarePhysician] TEXT(50),
    [MedicalHistoryPrimaryCarePhone] TEXT(50),
    [MedicalHistoryPsychiatrist] TEXT(50),
    [MedicalHistoryPsychiatristPhone] TEXT(50),
    [MedicalHistoryCurrentMedications] MEMO,
    [MedicalHistoryKnownAllergies] MEMO,
    [MedicalHistoryTuberculosis] YESNO,
    [MedicalHistoryBirthDefects] YESNO,
    [MedicalHistoryEmotionalProblems] YESNO,
    [MedicalHistoryBehaviorProblems] YESNO,
    [MedicalHistoryThyroidProblems] YESNO,
    [MedicalHistoryCancer] YESNO,
    [MedicalHistoryMentalRetardation] YESNO,
    [MedicalHistoryHeartDisease] YESNO,
    [MedicalHistoryHighBloodPressure] YESNO,
    [MedicalHistoryAlcoholism] YESNO,
    [MedicalHistoryDrugAbuse] YESNO,
    [MedicalHistoryDiabetes] YESNO,
    [MedicalHistoryAlzheimersDementia] YESNO,
    [MedicalHistoryStroke] YESNO,
    [MedicalHistoryOther] YESNO,
    [MedicalHistoryOtherDetail] MEMO,
    [SourcesSymptomPatientSelfReport] YESNO,
    [SourcesSymptomPatientsParentGuardian] YESNO,
    [SourcesSymptomOther] YESNO,
    [SourcesSymptomOtherDetail] MEMO,
    [SourcesEmotionalPatientSelfReport] YESNO,
    [SourcesEmotionalPatientsParentGuardian] YESNO,
    [SourcesEmotionalOther] YESNO,
    [SourcesEmotionalOtherDetail] MEMO,
    [SourcesFamilyPatientSelfReport] YESNO,
    [SourcesFamilyPatientsParentGuardian] YESNO,
    [SourcesFamilyOther] YESNO,
    [SourcesFamilyOtherDetail] MEMO,
    [SourcesMedicalSubstancePatientSelfReport] YESNO,
    [SourcesMedicalSubstancePatientsParentGuardian] YESNO,
    [SourcesMedicalSubstanceOther] YESNO,
    [SourcesMedicalSubstanceOtherDetail] MEMO,
    [SourcesDevelopmentalPatientSelfReport] YESNO,
    [SourcesDevelopmentalPatientsParentGuardian] YESNO,
    [SourcesDevelopmentalOther] YESNO,
    [SourcesDevelopmentalOtherDetail] MEMO,
    [SourcesSocioEconomicSelfReport] YESNO,
    [SourcesSocioEconomicPatientsParentGuardian] YESNO,
    [SourcesSocioEconomicOther] YESNO,
    [SourcesSocioEconomicOtherDetail] MEMO,
    [SourcesDataSource] LONG
);

CREATE TABLE [BiopsychosocialHospitalization] (
    [BiopsychosocialHospitalizationID] COUNTER PRIMARY KEY,
    [BiopsychosocialHistoryID] LONG,
    [Date] TEXT(50),
    [Age] TEXT(50),
    [Reason] TEXT(200)
);

CREATE TABLE [BiopsychosocialLabTest] (
    [BiopsychosocialLabTestID] COUNTER PRIMARY KEY,
    [BiopsychosocialHistoryID] LONG,
    [Date] TEXT(50),
    [Result] TEXT(200)
);

CREATE TABLE [BiopsychosocialPriorHistory] (
    [BiopsychosocialPriorHistoryID] COUNTER PRIMARY KEY,
    [BiopsychosocialHistoryID] LONG,
    [Type] TEXT(50),
    [Name] TEXT(50),
    [City] TEXT(50),
    [State] TEXT(50),
    [Phone] TEXT(50),
    [Diagnosis] TEXT(50),
    [InterventionModality] TEXT(50),
    [WasBeneficial] TEXT(50)
);

CREATE TABLE [BiopsychosocialSocioEconomicHistory] (
    [BiopsychosocialSocioEconomicHistoryID] COUNTER PRIMARY KEY,
    [EpisodeID] LONG,
    [Homeless] YESNO,
    [HousingOvercrowded] YESNO,
    [DependentOnOthersHousing] YESNO,
    [HousingDangerous] YESNO,
    [LivingCompanionsDysfunctional] YESNO,
    [FewFriends] YESNO,
    [SubstanceUseBasedFriends] YESNO,
    [NoFriends] YESNO,
    [DistantFromFamily] YESNO,
    [Heterosexual] YESNO,
    [Homosexual] YESNO,
    [Bisexual] YESNO,
    [SexuallyActive] YESNO,
    [SexuallySatisfied] YESNO,
    [SexuallyDisatisfied] YESNO,
    [FirstSexExperience] YESNO,
    [FirstSexExperienceAge] TEXT(50),
    [FirstPregnancyFatherhood] YESNO,
    [FirstPregnancyFatherhoodAge] TEXT(50),
    [Promiscuity] YESNO,
    [PromiscuityAgeStart] TEXT(50),
    [PromiscuityAgeEnd] TEXT(50),
    [UnsafeSex] YESNO,
    [UnsafeSexAgeStart] TEXT(50),
    [UnsafeSexAgeEnd] TEXT(50),
    [SexualAdditionalInformation] MEMO,
    [EmployedDissatisfied] YESNO,
    [Unemployed] YESNO,
    [CoworkerConflicts] YESNO,
    [SupervisorConflicts] YESNO,
    [UnstableWorkHistory] YESNO,
    [Disabled] YESNO,
    [DisabledDetail] MEMO,
    [MilitaryNever] YESNO,
    [MilitaryNoIncident] YESNO,
    [MilitaryWithIncident] YESNO,
    [MilitaryWithIncidentDetail] MEMO,
    [LargeIndebtedness] YESNO,
    [PovertyIncome] YESNO,
    [ImpulsiveSpending] YESNO,
    [FiananceConflicts] YESNO,
    [OnParoleProbation] YESNO,
    [ArrestNonSubstance] YESNO,
    [ArrestSubstanceRelated] YESNO,
    [CourtOrderedTreatment] YESNO,
    [JailPrison] YESNO,
    [JailPrisonTimes] TEXT(50),
    [TotalTimeServed] TEXT(100),
    [LegalDifficultyDescription] MEMO,
    [CulturalIdentity] MEMO,
    [CulturalIssuesToProblem] MEMO,
    [ActiveInCommunity] YESNO,
    [FormerlyActiveInCommunity] YESNO,
    [Hobbies] YESNO,
    [SpiritualActivities] YESNO,
    [SpiritualActivitiesDetail] MEMO,
    [HousingAdequate] YESNO,
    [SupportiveNetwork] YESNO,
    [EmployedSatisfied] YESNO,
    [NoFinancialProblems] YESNO,
    [NoLegalProblems] YESNO
);

CREATE TABLE [BiopsychosocialSubstanceUseHistory] (
    [BiopsychosocialSubstanceUseHistoryID] COUNTER PRIMARY KEY,
    [EpisodeID] LONG,
    [SubstanceUseFather] YESNO,
    [SubstanceUseMother] YESNO,
    [SubstanceUseGrandparent] YESNO,
    [SubstanceUseSibling] YESNO,
    [SubstanceUseStepparent] YESNO,
    [SubstanceUseUncleAunt] YESNO,
    [SubstanceUseSpouse] YESNO,
    [SubstanceUseChildren] YESNO,
    [SubstanceUseOtherFamily] YESNO,
    [SubstanceUseOtherFamilyDetail] MEMO,
    [NoHistory] YESNO,
    [ActiveAbuse] YESNO,
    [EarlyFullRemission] YESNO,
    [EarlyPartialRemission] YESNO,
    [SustainedFullRemission] YESNO,
    [SustainedPartialRemission] YESNO,
    [OutpatientAge] TEXT(50),
    [Outpatient] YESNO,
    [Inpatient] YESNO,
    [InpatientAge] TEXT(50),
    [TwelveStep] YESNO,
    [TwelveStepAge] TEXT(50),
    [StoppedSelf] YESNO,
    [StoppedSelfAge] TEXT(50),
    [OtherTreatment] YESNO,
    [OtherTreatmentAge] TEXT(50),
    [OtherTreatmentDetail] MEMO,
    [Hangovers] YESNO,
    [Seizures] YESNO,
    [Blackouts] YESNO,
    [Overdose] YESNO,
    [Withdrawal] YESNO,
    [Medical] YESNO,
    [Tolerance] YESNO,
    [LossOfControl] YESNO,
    [SleepDisturbance] YESNO,
    [Assults] YESNO,
    [SuicideImpulse] YESNO,
    [RelationshipConflicts] YESNO,
    [Binges] YESNO,
    [JobLoss] YESNO,
    [Arrests] YESNO,
    [OtherConsequence] YESNO,
    [OtherConsequenceDetail] MEMO,
    [Alcohol] YESNO,
    [AlcoholFirstUseAge] TEXT(50),
    [AlcoholLastUseAge] TEXT(50),
    [AlcoholCurrentUse] YESNO,
    [AlcoholFrequency] TEXT(50),
    [AlcoholAmount] TEXT(50),
    [Amphetamines] YESNO,
    [AmphetaminesSpeedFirstUseAge] TEXT(50),
    [AmphetaminesSpeedLastUseAge] TEXT(50),
    [AmphetaminesSpeedCurrentUse] YESNO,
    [AmphetaminesSpeedFrequency] TEXT(50),
    [AmphetaminesSpeedAmount] TEXT(50),
    [Barbiturates] YESNO,
    [BarbituratesOwnersFirstUseAge] TEXT(50),
    [BarbituratesOwnersLastUseAge] TEXT(50),
    [BarbituratesOwnersCurrentUse] YESNO,
    [BarbituratesOwnersFrequency] TEXT(50),
    [BarbituratesOwnersAmount] TEXT(50),
    [Cocaine] YESNO,
    [CocaineFirstUseAge] TEXT(50),
    [CocaineLastUseAge] TEXT(50),
    [CocaineCurrentUse] YESNO,
    [CocaineFrequency] TEXT(50),
    [CocaineAmount] TEXT(50),
    [CrackCocaine] YESNO,
    [CrackCocaineFirstUseAge] TEXT(50),
    [CrackCocaineLastUseAge] TEXT(50),
    [CrackCocaineCurrentUse] YESNO,
    [CrackCocaineFrequency] TEXT(50),
    [CrackCocaineAmount] TEXT(50),
    [Hallucinogens] YESNO,
    [HallucinogensFirstUseAge] TEXT(50),
    [HallucinogensLastUseAge] TEXT(50),
    [HallucinogensCurrentUse] YESNO,
    [HallucinogensFrequency] TEXT(50),
    [HallucinogensAmount] TEXT(50),
    [Inhalants] YESNO,
    [InhalantsFirstUseAge] TEXT(50),
    [InhalantsLastUseAge] TEXT(50),
    [InhalantsCurrentUse] YESNO,
    [InhalantsFrequency] TEXT(50),
    [InhalantsAmount] TEXT(50),
    [Marijuana] YESNO,
    [MarijuanaHashishFirstUseAge] TEXT(50),
    [MarijuanaHashishLastUseAge] TEXT(50),
    [MarijuanaHashishCurrentUse] YESNO,
    [MarijuanaHashishFrequency] TEXT(50),
    [MarijuanaHashishAmount] TEXT(50),
    [PCP] YESNO,
    [PCPFirstUseAge] TEXT(50),
    [PCPLastUseAge] TEXT(50),
    [PCPCurrentUse] YESNO,
    [PCPFrequency] TEXT(50),
    [PCPAmount] TEXT(50),
    [Opioids] YESNO,
    [OpioidsFirstUseAge] TEXT(50),
    [OpioidsLastUseAge] TEXT(50),
    [OpioidsCurrentUse] YESNO,
    [OpioidsFrequency] TEXT(50),
    [OpioidsAmount] TEXT(50),
    [Prescription] YESNO,
    [PrescriptionDetail] MEMO,
    [PrescriptionFirstUseAge] TEXT(50),
    [PrescriptionLastUseAge] TEXT(50),
    [PrescriptionCurrentUse] YESNO,
    [PrescriptionFrequency] TEXT(50),
    [PrescriptionAmount] TEXT(50),
    [PrescriptionDescription] TEXT(100),
    [OtherSubstance] YESNO,
    [OtherSubstanceDetail] MEMO,
    [OtherFirstUseAge] TEXT(50),
    [OtherLastUseAge] TEXT(50),
    [OtherDescription] TEXT(100),
    [OtherCurrentUse] YESNO,
    [OtherFrequency] TEXT(50),
    [OtherAmount] TEXT(50),
    [SuicideAttempts] YESNO
);

CREATE TABLE [BiopsychosocialSymptom] (
    [BiopsychosocialSymptomID] COUNTER PRIMARY KEY,
    [BiopsychosocialHistoryID] LONG,
    [Symptom] TEXT(200),
    [Impact] TEXT(50)
);

CREATE TABLE [CareLevel] (
    [CareLevelID] COUNTER PRIMARY KEY,
    [EpisodeID] LONG,
    [CareLevelDate] DATETIME,
    [RecommendedCareLevel] TEXT(100),
    [IsLeastRestrictive] YESNO,
    [DoesPatientAgree] YESNO,
    [IsCareLevelAvailable] YESNO
);

CREATE TABLE [DeletedEvent] (
    [DeletedEventID] COUNTER PRIMARY KEY,
    [ProviderID] LONG,
    [OutlookLinkID] TEXT(255)
);

CREATE TABLE [Diagnosis] (
    [GroupID] SHORT,
    [ProblemNumber] SHORT,
    [DiagnosisTypeID] SHORT,
    [DiagnosisNumber] SHORT,
    [OrderNumber] SHORT,
    [Description] TEXT(255),
    [ICD9Code] TEXT(10),
    [ICD10Code] TEXT(10),
    [IsCustom] YESNO,
    [DSM] SHORT DEFAULT 4
);

CREATE TABLE [Episode] (
    [EpisodeID] COUNTER PRIMARY KEY,
    [PatientID] LONG,
    [TeamID] LONG,
    [ProviderID] LONG,
    [SupervisorID] LONG,
    [IDNumber] TEXT(50),
    [FirstName] TEXT(50),
    [LastName] TEXT(50),
    [MiddleInitial] TEXT(1),
    [TreatmentStartDate] DATETIME,
    [TreatmentEndDate] DATETIME,
    [LastReviewDate] DATETIME,
    [HadPreviousTreatment] YESNO,
    [Address1] TEXT(50),
    [Address2] TEXT(50),
    [City] TEXT(50),
    [State] TEXT(50),
    [Zip] TEXT(50),
    [HomePhone] TEXT(50),
    [CellPhone] TEXT(50),
    [WorkPhone] TEXT(50),
    [EmailAddress] TEXT(200),
    [BirthDay] DATETIME,
    [Gender] TEXT(10),
    [SocialSecurity] TEXT(12),
    [MaritalStatus] TEXT(100),
    [Race] TEXT(100),
    [Employer] TEXT(50),
    [ReferalSource] TEXT(50),
    [Psychiatrist] TEXT(50),
    [Physician] TEXT(50),
    [MilitaryRank] TEXT(50),
    [IntakeInterviewID] LONG,
    [InterviewDate] DATETIME,
    [PersonInterviewed] TEXT(100),
    [GeneralNotes] MEMO,
    [PrognosisRating] TEXT(100),
    [PrognosisRationale] MEMO,
    [Axis3] TEXT(255),
    [CurrentAxis5ID] LONG,
    [PriorAxis5ID] LONG,
    [StressSeverityID] LONG,
    [ModalityNote] MEMO,
    [ApproachNote] MEMO,
    [InterpretationNote] MEMO,
    [Department] TEXT(50),
    [Setting] TEXT(100),
    [FamilyHistory] MEMO,
    [DevelopmentalHistory] MEMO,
    [SubstanceHistory] MEMO,
    [SocioEconomicHistory] MEMO,
    [PsychiatricHistory] MEMO,
    [MedicalHistory] MEMO,
    [AftercarePlanDischargeSummary] MEMO,
    [ProjectedSessions] SHORT,
    [CompetentFinancial] TEXT(100),
    [CompetentSelfCare] TEXT(100),
    [FollowUpCare] TEXT(100),
    [ReferralMadeTo] TEXT(50),
    [PlacementRecommendation] TEXT(100),
    [VocationalPlan] TEXT(100),
    [ProjectedResolutionDate] DATETIME,
    [DischargePercent] TEXT(100),
    [PatientResponse] MEMO,
    [SignificantOtherResponse] MEMO,
    [AssessmentSummary] MEMO,
    [CurrentUser] LONG,
    [LastOpenedDate] DATETIME,
    [LastOpenedBy] LONG,
    [EpisodeGUID] GUID,
    [Deleted] YESNO,
    [LastExportedDate] DATETIME,
    [LastExportedBy] LONG,
    [PatientProvidedNotice] YESNO,
    [PatientSignedAcknowledgement] YESNO,
    [ReceiptFormWitnessed] YESNO,
    [ExternalID] TEXT(255),
    [LastChanged] DATETIME,
    [LevelOfInsight] TEXT(50),
    [LevelOfInsightComment] MEMO,
    [ContributingIssues] MEMO,
    [SeverityOfImpairment] TEXT(50),
    [SeverityOfImpairmentComment] MEMO,
    [PathogenicCareIssues] MEMO,
    [PathogenicCareIssuesOther] TEXT(50),
    [PathogenicCareIssuesComment] MEMO,
    [OtherDiagnosisSpecifiers] MEMO,
    [PhysicalHealthIssues] MEMO,
    [DSM] SHORT
);

CREATE TABLE [EpisodeDisclosure] (
    [EpisodeDisclosureID] COUNTER PRIMARY KEY,
    [EpisodeID] LONG,
    [ProviderID] LONG,
    [DisclosureDate] DATETIME,
    [Purpose] TEXT(150),
    [WhatDisclosed] TEXT(150),
    [IsAuthorizationOnFile] YESNO,
    [ToWhom] TEXT(50),
    [AgencyName] TEXT(100),
    [Address] TEXT(150),
    [City] TEXT(50),
    [State] TEXT(50),
    [Zip] TEXT(50)
);

CREATE TABLE [EpisodeEvaluation] (
    [EpisodeEvaluationID] COUNTER PRIMARY KEY,
    [EpisodeID] LONG,
    [EvaluationDate] DATETIME,
    [ImpressionSummary] MEMO,
    [Appearance] TEXT(100),
    [Mood] TEXT(100),
    [Attitude] TEXT(100),
    [Affect] TEXT(100),
    [Speech] TEXT(100),
    [MotorActivity] TEXT(100),
    [Orientation] TEXT(100),
    [SimpleCalculations] TEXT(100),
    [SerialSevens] TEXT(100),
    [ImmediateMemory] TEXT(100),
    [RemoteMemory] TEXT(100),
    [GeneralKnowledge] TEXT(100),
    [ProverbInterpretations] TEXT(100),
    [SimilaritiesDifferences] TEXT(100),
    [Judgement] TEXT(100),
    [Insight] TEXT(100),
    [Intelligence] TEXT(100),
    [IsLogicalAndOrganized] YESNO,
    [IsIllogical] YESNO,
    [IsLooseAssociations] YESNO,
    [IsTangential] YESNO,
    [IsDisorganized] YESNO,
    [IsFlightOfIdeas] YESNO,
    [IsBlocking] YESNO,
    [IsObsessive] YESNO,
    [HasHalNone] YESNO,
    [HasHalAuditory] YESNO,
    [HasHalVisual] YESNO,
    [HasHalOlfactory] YESNO,
    [HasDelNone] YESNO,
    [HasDelPersecutory] YESNO,
    [HasDelActionsControlled] YESNO,
    [HasDelThoughtsControlled] YESNO,
    [HasDelGrandiosity] YESNO,
    [HasDelBizarre] YESNO,
    [HasDelSomatic] YESNO,
    [HasDelInfidelity] YESNO,
    [SuicideLastDate] DATETIME,
    [ViolenceLastDate] DATETIME,
    [ChildAbuseLastDate] DATETIME,
    [PartnerAbuseLastDate] DATETIME,
    [ElderAbuseLastDate] DATETIME,
    [SuicideRiskNote] MEMO,
    [ViolenceRiskNote] MEMO,
    [ChildAbuseRiskNote] MEMO,
    [PartnerAbuseRiskNote] MEMO,
    [ElderAbuseRiskNote] MEMO,
    [SuicideRiskID] LONG,
    [ViolenceRiskID] LONG,
    [ChildAbuseRiskID] LONG,
    [PartnerAbuseRiskID] LONG,
    [ElderAbuseRiskID] LONG
);

CREATE TABLE [EpisodeFile] (
    [EpisodeFileID] COUNTER PRIMARY KEY,
    [EpisodeID] LONG,
    [Description] TEXT(200),
    [FileName] TEXT(255),
    [FileExtension] TEXT(20),
    [FileObject] LONGBINARY
);

CREATE TABLE [EpisodeInsurance] (
    [EpisodeInsuranceID] COUNTER PRIMARY KEY,
    [EpisodeID] LONG,
    [Name] TEXT(50),
    [Gatekeeper] TEXT(50),
    [Phone] TEXT(50),
    [IsActive] YESNO,
    [InsuranceId] TEXT(50),
    [GroupNumber] TEXT(50),
    [PolicyOwnersName] TEXT(50),
    [PolicyOwnersDateOfBirth] DATETIME
);

CREATE TABLE [EpisodeItem] (
    [EpisodeItemID] COUNTER PRIMARY KEY,
    [EpisodeID] LONG,
    [PickListID] LONG,
    [Description] TEXT(255)
);

CREATE TABLE [EpisodeMedication] (
    [EpisodeMedicationID] COUNTER PRIMARY KEY,
    [EpisodeID] LONG,
    [Name] TEXT(50),
    [StartDate] DATETIME,
    [EndDate] DATETIME,
    [Dosage] TEXT(50),
    [Frequency] TEXT(50),
    [PrescribingPhysician] TEXT(50),
    [MedicationNote] MEMO
);

CREATE TABLE [EpisodeModality] (
    [EpisodeModalityID] COUNTER PRIMARY KEY,
    [EpisodeID] LONG,
    [ProviderID] LONG,
    [Modality] TEXT(200),
    [CPTCode] TEXT(50),
    [Frequency] SHORT,
    [FrequencyUnit] TEXT(100)
);

CREATE TABLE [EpisodeSummary] (
    [EpisodeID] LONG PRIMARY KEY,
    [SecondaryProblems] MEMO,
    [OtherProblems] MEMO,
    [InsuranceCarriers] MEMO,
    [Approaches] MEMO,
    [Modalities] MEMO,
    [Medications] MEMO,
    [Axis1Diagnoses] MEMO,
    [Axis2Diagnoses] MEMO,
    [DischargeCriteria] MEMO,
    [Strengths] MEMO,
    [Weaknesses] MEMO,
    [AssessmentResults] MEMO,
    [Axis4Diagnoses] MEMO,
    [DSM5Diagnoses] MEMO,
    [CorrelatedDisorders] MEMO
);

CREATE TABLE [Field] (
    [FieldID] COUNTER PRIMARY KEY,
    [FieldCategoryID] LONG,
    [FieldGUID] GUID,
    [Name] TEXT(100),
    [FieldTypeID] LONG,
    [PickListID] LONG,
    [PickListItems] MEMO,
    [DisplayOrder] LONG
);

CREATE TABLE [FieldCategory] (
    [FieldCategoryID] COUNTER PRIMARY KEY,
    [CategoryClassID] LONG,
    [Name] TEXT(50),
    [Description] TEXT(100),
    [FieldCategoryGUID] GUID
);

CREATE TABLE [FieldValue] (
    [FieldValueID] COUNTER PRIMARY KEY,
    [FieldID] LONG,
    [ObjectID] LONG,
    [ValueText] TEXT(255),
    [ValueNumber] DOUBLE,
    [ValueYesNo] YESNO,
    [ValueDate] DATETIME,
    [ValueMemo] MEMO,
    [ValueImage] LONGBINARY
);

CREATE TABLE [FilterItem] (
    [FilterItemID] COUNTER PRIMARY KEY,
    [PatientFilterID] LONG,
    [OrderNumber] SHORT,
    [FieldName] TEXT(100),
    [Operator] TEXT(50),
    [FilterValue] TEXT(255),
    [Conjunction] TEXT(5)
);

CREATE TABLE [Goal] (
    [GroupID] SHORT,
    [ProblemNumber] SHORT,
    [GoalNumber] SHORT,
    [Description] MEMO,
    [IsCustom] YESNO
);

CREATE TABLE [Homework] (
    [PlannerNumber] SHORT,
    [HomeworkNumber] SHORT,
    [Title] TEXT(255),
    [Goals] MEMO,
    [Suggestions] MEMO,
    [FileName] TEXT(255),
    [FileObject] LONGBINARY,
    CONSTRAINT [PK_Homework] PRIMARY KEY ([PlannerNumber], [HomeworkNumber])
);

CREATE TABLE [HomeworkProblem] (
    [GroupID] SHORT,
    [HomeworkNumber] SHORT,
    [ProblemNumber] SHORT,
    [PlannerNumber] SHORT,
    [IsPrimaryProblem] YESNO
);

CREATE TABLE [ICD9Diagnosis] (
    [ICD9DiagnosisID] COUNTER PRIMARY KEY,
    [ICD9Code] TEXT(10),
    [Description] TEXT(255)
);

CREATE TABLE [InstrumentGroup] (
    [InstrumentGroupID] COUNTER PRIMARY KEY,
    [Description] TEXT(100),
    [ShortDescription] TEXT(25),
    [IsCustom] YESNO,
    [InstrumentGroupGUID] GUID
);

CREATE TABLE [Insurance] (
    [InsuranceID] COUNTER PRIMARY KEY,
    [Name] TEXT(50),
    [DefaultGatekeeper] TEXT(50),
    [DefaultPhone] TEXT(50)
);

CREATE TABLE [InsuranceAuthorization] (
    [InsuranceAuthorizationID] COUNTER PRIMARY KEY,
    [EpisodeInsuranceID] LONG,
    [StartDate] DATETIME,
    [EndDate] DATETIME,
    [NumberSessionsAuthorized] LONG,
    [SessionsUsed] LONG
);

CREATE TABLE [Intervention] (
    [GroupID] SHORT,
    [ProblemNumber] SHORT,
    [InterventionNumber] SHORT,
    [Description] MEMO,
    [ShortDescription] TEXT(255),
    [IsCustom] YESNO,
    [IsEvidenceBased] YESNO
);

CREATE TABLE [InterventionNote] (
    [GroupID] SHORT,
    [ProblemNumber] SHORT,
    [InterventionNumber] SHORT,
    [InterventionNoteNumber] SHORT,
    [Description] MEMO
);

CREATE TABLE [Medication] (
    [MedicationID] COUNTER PRIMARY KEY,
    [MedicationTypeID] LONG,
    [Name] TEXT(50),
    [IsCustom] YESNO
);

CREATE TABLE [Modality] (
    [ModalityID] COUNTER PRIMARY KEY,
    [Description] TEXT(200),
    [CPTCode] TEXT(50),
    [IsCustom] YESNO
);

CREATE TABLE [Objective] (
    [GroupID] SHORT,
    [ProblemNumber] SHORT,
    [ObjectiveNumber] SHORT,
    [Description] MEMO,
    [IsCustom] YESNO,
    [IsEvidenceBased] YESNO
);

CREATE TABLE [ObjectiveIntervention] (
    [GroupID] SHORT,
    [ProblemNumber] SHORT,
    [ObjectiveNumber] SHORT,
    [InterventionNumber] SHORT
);

CREATE TABLE [ObjectiveRating] (
    [ObjectiveRatingID] COUNTER PRIMARY KEY,
    [SessionID] LONG,
    [PlanObjectiveID] LONG,
    [ProgressRatingID] LONG
);

CREATE TABLE [OutcomeCriteria] (
    [OutcomeCriteriaID] COUNTER PRIMARY KEY,
    [Description] TEXT(255)
);

CREATE TABLE [OutcomeCriteriaEpisode] (
    [OutcomeCriteriaEpisodeID] COUNTER PRIMARY KEY,
    [ObjectID] LONG,
    [ObjectTypeID] LONG,
    [OutcomeCriteriaID] LONG
);

CREATE TABLE [Patient] (
    [PatientID] COUNTER PRIMARY KEY,
    [IsActive] YESNO,
    [IsTemplate] YESNO,
    [PatientGUID] GUID
);

CREATE TABLE [PatientFilter] (
    [PatientFilterID] COUNTER PRIMARY KEY,
    [Description] TEXT(100)
);

CREATE TABLE [PatientOutlookLink] (
    [PatientOutlookLinkID] COUNTER PRIMARY KEY,
    [PatientID] LONG NOT NULL,
    [ProviderID] LONG NOT NULL,
    [OutlookLinkID] TEXT(255)
);

CREATE TABLE [PickList] (
    [PickListID] COUNTER PRIMARY KEY,
    [Name] TEXT(50),
    [Type] LONG,
    [HasBlankItem] YESNO,
    [IsEditable] YESNO,
    [Category] TEXT(50)
);

CREATE TABLE [PickListValue] (
    [PickListValueID] COUNTER PRIMARY KEY,
    [PickListID] LONG,
    [ValueID] LONG,
    [DisplayText] TEXT(150),
    [DisplayOrder] LONG
);

CREATE TABLE [PlanDefinition] (
    [PlanDefinitionID] COUNTER PRIMARY KEY,
    [PlanProblemID] LONG,
    [DefinitionDescription] MEMO,
    [DefinitionNumber] SHORT
);

CREATE TABLE [PlanDefinitionHistory] (
    [PlanDefinitionHistoryID] COUNTER PRIMARY KEY,
    [PlanProblemHistoryID] LONG,
    [DefinitionDescription] MEMO,
    [DefinitionNumber] SHORT
);

CREATE TABLE [PlanDiagnosis] (
    [PlanDiagnosisID] COUNTER PRIMARY KEY,
    [EpisodeID] LONG,
    [DiagnosisTypeID] LONG,
    [Description] TEXT(150),
    [LegalCode] TEXT(25),
    [DateAdded] DATETIME,
    [DateDeleted] DATETIME
);

CREATE TABLE [PlanGoal] (
    [PlanGoalID] COUNTER PRIMARY KEY,
    [PlanProblemID] LONG,
    [GoalDescription] TEXT(255)
);

CREATE TABLE [PlanGoalHistory] (
    [PlanGoalHistoryID] COUNTER PRIMARY KEY,
    [PlanProblemHistoryID] LONG,
    [GoalDescription] TEXT(255)
);

CREATE TABLE [PlanHomework] (
    [PlanHomeworkID] COUNTER PRIMARY KEY,
    [PlanObjectiveID] LONG,
    [ProviderID] LONG,
    [PlannerNumber] SHORT,
    [HomeworkNumber] SHORT,
    [Title] TEXT(255),
    [DateAssigned] DATETIME
);

CREATE TABLE [PlanHomeworkHistory] (
    [PlanHomeworkHistoryID] COUNTER PRIMARY KEY,
    [PlanObjectiveHistoryID] LONG,
    [ProviderID] LONG,
    [PlannerNumber] SHORT,
    [HomeworkNumber] SHORT,
    [Title] TEXT(255),
    [DateAssigned] DATETIME
);

CREATE TABLE [PlanIntervention] (
    [PlanInterventionID] COUNTER PRIMARY KEY,
    [PlanObjectiveID] LONG,
    [ProviderID] LONG,
    [InterventionNumber] SHORT,
    [InterventionDescription] MEMO,
    [EntryDate] DATETIME,
    [NumberOfSessions] SHORT
);

CREATE TABLE [PlanInterventionHistory] (
    [PlanInterventionHistoryID] COUNTER PRIMARY KEY,
    [PlanObjectiveHistoryID] LONG,
    [ProviderID] LONG,
    [InterventionNumber] SHORT,
    [InterventionDescription] MEMO,
    [EntryDate] DATETIME,
    [NumberOfSessions] SHORT
);

CREATE TABLE [Planner] (
    [PlannerNumber] SHORT,
    [Type] TEXT(3),
    [GroupID] SHORT,
    [Description] TEXT(100),
    [GroupDescription] TEXT(100)
);

CREATE TABLE [PlanObjective] (
    [PlanObjectiveID] COUNTER PRIMARY KEY,
    [PlanProblemID] LONG,
    [PlanObjectiveGUID] GUID,
    [ObjectiveNumber] SHORT,
    [ObjectiveDescription] TEXT(255),
    [EntryDate] DATETIME,
    [TargetDate] DATETIME,
    [NumberOfSessions] SHORT,
    [IsCritical] YESNO
);

CREATE TABLE [PlanObjectiveHistory] (
    [PlanObjectiveHistoryID] COUNTER PRIMARY KEY,
    [PlanProblemHistoryID] LONG,
    [ObjectiveNumber] SHORT,
    [ObjectiveDescription] TEXT(255),
    [EntryDate] DATETIME,
    [TargetDate] DATETIME,
    [NumberOfSessions] SHORT,
    [IsCritical] YESNO,
    [PlanObjectiveGUID] GUID
);

CREATE TABLE [PlanProblem] (
    [PlanProblemID] COUNTER PRIMARY KEY,
    [EpisodeID] LONG,
    [GroupID] SHORT,
    [ProblemNumber] SHORT,
    [ProblemTypeID] LONG,
    [ProblemDescription] TEXT(255),
    [StatusChangeDate] DATETIME
);

CREATE TABLE [PlanProblemHistory] (
    [PlanProblemHistoryID] COUNTER PRIMARY KEY,
    [EpisodeID] LONG,
    [HistoryCollectionGUID] GUID,
    [GroupID] SHORT,
    [ProblemNumber] SHORT,
    [ProblemTypeID] LONG,
    [ProblemDescription] TEXT(255),
    [StatusChangeDate] DATETIME,
    [CreatedDate] DATETIME
);

CREATE TABLE [PlanReview] (
    [PlanReviewID] COUNTER PRIMARY KEY,
    [EpisodeID] LONG,
    [HistoryCollectionGUID] GUID,
    [Present] MEMO,
    [Notes] MEMO,
    [CreatedDate] DATETIME
);

CREATE TABLE [PresentationGroup] (
    [GroupID] SHORT,
    [ProblemNumber] SHORT,
    [DefinitionNumber] SHORT,
    [PresentationGroupNumber] SHORT,
    [Description] MEMO
);

CREATE TABLE [PresentationNote] (
    [GroupID] SHORT,
    [ProblemNumber] SHORT,
    [DefinitionNumber] SHORT,
    [PresentationGroupNumber] SHORT,
    [PresentationNoteNumber] SHORT,
    [Description] MEMO
);

CREATE TABLE [Problem] (
    [GroupID] SHORT,
    [ProblemNumber] SHORT,
    [Description] TEXT(255),
    [IsCustom] YESNO,
    CONSTRAINT [PK_Problem] PRIMARY KEY ([GroupID], [ProblemNumber])
);

CREATE TABLE [ProblemGroup] (
    [GroupID] SHORT PRIMARY KEY,
    [Description] TEXT(100)
);

CREATE TABLE [Provider] (
    [ProviderID] COUNTER PRIMARY KEY,
    [ProviderGUID] GUID,
    [IsActive] YESNO,
    [FirstName] TEXT(50),
    [LastName] TEXT(50),
    [MiddleInitial] TEXT(1),
    [Degree] TEXT(50),
    [Title] TEXT(50),
    [License] TEXT(50),
    [EmailAddress] TEXT(200),
    [UserID] TEXT(50),
    [Password] MEMO,
    [SecurityLevelID] LONG,
    [ExternalID] TEXT(255),
    [ActivationCode] TEXT(100),
    [PasswordLastChanged] DATETIME,
    [FailedLogins] SHORT,
    [PasswordHistory] MEMO,
    [LastLogin] DATETIME,
    [SignatureImage] LONGBINARY
);

CREATE TABLE [ProviderTeam] (
    [ProviderID] LONG,
    [TeamID] LONG,
    CONSTRAINT [PK_ProviderTeam] PRIMARY KEY ([ProviderID], [TeamID])
);

CREATE TABLE [Report] (
    [ReportID] COUNTER PRIMARY KEY,
    [Name] TEXT(200),
    [ReportObject] LONGBINARY,
    [IsCustom] YESNO,
    [ReportTypeID] LONG,
    [UpdateDate] DATETIME,
    [DataSource] MEMO,
    [Hidden] YESNO
);

CREATE TABLE [RequestedAmendment] (
    [RequestedAmendmentID] COUNTER PRIMARY KEY,
    [EpisodeID] LONG,
    [RequestDate] DATETIME,
    [DataSection] TEXT(100),
    [Amendment] MEMO,
    [IsApproved] YESNO,
    [DenialReason] TEXT(150),
    [PersonRequesting] TEXT(150),
    [PersonApprovingDenying] TEXT(150),
    [ApproveDenyDate] DATETIME
);

CREATE TABLE [ScreenLayout] (
    [ScreenLayoutID] COUNTER PRIMARY KEY,
    [Name] TEXT(255),
    [Layout] LONGBINARY,
    [SelectedFields] MEMO
);

CREATE TABLE [Session] (
    [SessionID] COUNTER PRIMARY KEY,
    [ProviderID] LONG,
    [ProgressRatingID] LONG,
    [PsychotherapyNotes] MEMO,
    [SoapSubjective] MEMO,
    [SoapObjective] MEMO,
    [SoapAssessment] MEMO,
    [SoapPlan] MEMO,
    [Modality] TEXT(200),
    [CPTCode] TEXT(50),
    [LockDate] DATETIME,
    [ExternalID] TEXT(255),
    [LastChanged] DATETIME,
    [OutlookLinkID] TEXT(255),
    [GroupSessionID] LONG,
    [RecurrenceID] LONG,
    [DidNotAttend] YESNO,
    [StartDateTime] DATETIME,
    [EndDateTime] DATETIME,
    [CountAsAuthorized] YESNO,
    [IsBillableContact] YESNO,
    [TeamID] LONG,
    [AppointmentNote] MEMO,
    [EpisodeID] LONG,
    [LockingProviderID] LONG
);

CREATE TABLE [SessionAmendment] (
    [SessionAmendmentID] COUNTER PRIMARY KEY,
    [SessionID] LONG,
    [DateEntered] DATETIME,
    [Amendment] MEMO
);

CREATE TABLE [SessionInterventionNote] (
    [SessionInterventionNoteID] COUNTER PRIMARY KEY,
    [SessionProblemID] LONG,
    [Description] MEMO
);

CREATE TABLE [SessionModality] (
    [SessionModalityID] COUNTER PRIMARY KEY,
    [SessionID] LONG,
    [CPTCode] TEXT(50),
    [Modality] TEXT(200)
);

CREATE TABLE [SessionPresentationNote] (
    [SessionPresentationNoteID] COUNTER PRIMARY KEY,
    [SessionProblemID] LONG,
    [Description] MEMO
);

CREATE TABLE [SessionProblem] (
    [SessionProblemID] COUNTER PRIMARY KEY,
    [SessionID] LONG,
    [GroupID] SHORT,
    [ProblemNumber] SHORT,
    [ProblemDescription] TEXT(255)
);

CREATE TABLE [SessionProvider] (
    [SessionProviderID] COUNTER PRIMARY KEY,
    [GroupSessionID] LONG,
    [ProviderID] LONG,
    [OutlookLinkID] TEXT(255)
);

CREATE TABLE [Setting] (
    [Section] TEXT(50),
    [Entry] TEXT(255),
    [Value] MEMO,
    [ImageValue] LONGBINARY
);

CREATE TABLE [Team] (
    [TeamID] COUNTER PRIMARY KEY,
    [Description] TEXT(100),
    [TeamGUID] GUID
);

CREATE UNIQUE INDEX [IX_SessionObjective] ON [ObjectiveRating] ([SessionID] ASC, [PlanObjectiveID] ASC);

CREATE UNIQUE INDEX [External] ON [Session] ([EpisodeID] ASC, [ExternalID] ASC) WITH IGNORE NULL;

CREATE VIEW qryProviderName
AS
SELECT ProviderID, FirstName+' '+IIf(IsNull(MiddleInitial),'',MiddleInitial+'. ')+LastName+IIf(IsNull(Degree),'',', '+Degree) AS ProviderName,
FirstName, LastName, Title, License, Degree, MiddleInitial, SignatureImage
FROM Provider;

-- Settings read when a database is opened (DatabaseConnect.TestConnection) and written by the
-- last upgrade steps.
INSERT INTO [Setting] ([Section], [Entry], [Value]) VALUES ('General', 'DBVersion', '2021.04.29.0');
INSERT INTO [Setting] ([Section], [Entry], [Value]) VALUES ('General', 'MinimumEXEVersion', '21.1.0.0');
INSERT INTO [Setting] ([Section], [Entry], [Value]) VALUES ('General', 'Check for Application Updates Enabled', 'True');
INSERT INTO [Setting] ([Section], [Entry], [Value]) VALUES ('Default', 'DSM Mode', '5');

-- The default provider (Provider.DefaultProviderGUID): login name admin, no password.
INSERT INTO [Provider] ([ProviderID], [ProviderGUID], [FirstName], [LastName], [UserID], [SecurityLevelID], [IsActive]) VALUES (1, {guid {79B4F970-6CA9-5994-B844-76436E13DD8F}}, 'Default', 'Provider', 'admin', 0, True);

-- Instrument groups -1 and 1 are built in (InstrumentGroup.GetAllForOutcome leaves them out).
INSERT INTO [InstrumentGroup] ([InstrumentGroupID], [Description], [ShortDescription], [IsCustom], [InstrumentGroupGUID]) VALUES (-1, 'Custom Instruments', 'Custom', True, {guid {222C4274-8200-47DE-9804-5C44F8E40DDD}});
INSERT INTO [InstrumentGroup] ([InstrumentGroupID], [Description], [ShortDescription], [IsCustom], [InstrumentGroupGUID]) VALUES (1, 'Standard Instruments', 'Standard', False, {guid {05128CD3-F0EB-46FA-B820-35729563A89F}});

-- The default custom-field categories of episodes and sessions (FieldCategory.GetEpisodeDefault,
-- GetSessionDefault); they cannot be deleted.
INSERT INTO [FieldCategory] ([FieldCategoryID], [CategoryClassID], [Name], [Description], [FieldCategoryGUID]) VALUES (1, 1, 'General', 'Patient fields', {guid {EBADDCE1-7EEF-4928-8252-17E612C09317}});
INSERT INTO [FieldCategory] ([FieldCategoryID], [CategoryClassID], [Name], [Description], [FieldCategoryGUID]) VALUES (2, 2, 'General', 'Session fields', {guid {045382F8-2BC0-49CA-95E0-016274BE7013}});

-- Pick lists named by the code. IDs 1, 2, 3, 10, 12, 13, 39 and 41 are used literally in SQL.
-- Type 1 is a drop-down list whose fields store the ValueID (the SQL joins on ValueID), type 3
-- is a list of descriptions, as the code's own upgrade steps insert it.
INSERT INTO [PickList] ([PickListID], [Name], [Type], [HasBlankItem], [IsEditable], [Category]) VALUES (1, 'Axis V', 1, True, True, 'Diagnosis');
INSERT INTO [PickList] ([PickListID], [Name], [Type], [HasBlankItem], [IsEditable], [Category]) VALUES (2, 'Stress Severity', 1, True, True, 'Diagnosis');
INSERT INTO [PickList] ([PickListID], [Name], [Type], [HasBlankItem], [IsEditable], [Category]) VALUES (3, 'Risk Level', 1, True, True, 'Evaluation');
INSERT INTO [PickList] ([PickListID], [Name], [Type], [HasBlankItem], [IsEditable], [Category]) VALUES (4, 'Progress Rating', 1, True, True, 'Session');
INSERT INTO [PickList] ([PickListID], [Name], [Type], [HasBlankItem], [IsEditable], [Category]) VALUES (5, 'Treatment Phase', 1, True, True, 'Assessment');
INSERT INTO [PickList] ([PickListID], [Name], [Type], [HasBlankItem], [IsEditable], [Category]) VALUES (6, 'Assessment Data Source', 1, True, True, 'Assessment');
INSERT INTO [PickList] ([PickListID], [Name], [Type], [HasBlankItem], [IsEditable], [Category]) VALUES (7, 'Medication Type', 1, True, True, 'Medication');
INSERT INTO [PickList] ([PickListID], [Name], [Type], [HasBlankItem], [IsEditable], [Category]) VALUES (8, 'Marital Status', 3, False, True, 'Assessment');
INSERT INTO [PickList] ([PickListID], [Name], [Type], [HasBlankItem], [IsEditable], [Category]) VALUES (10, 'Approaches', 3, False, True, 'Treatment Plan');
INSERT INTO [PickList] ([PickListID], [Name], [Type], [HasBlankItem], [IsEditable], [Category]) VALUES (12, 'Stressors Axis IV', 3, False, True, 'Diagnosis');
INSERT INTO [PickList] ([PickListID], [Name], [Type], [HasBlankItem], [IsEditable], [Category]) VALUES (13, 'Discharge Criteria', 3, False, True, 'Treatment Plan');
INSERT INTO [PickList] ([PickListID], [Name], [Type], [HasBlankItem], [IsEditable], [Category]) VALUES (39, 'Strengths', 3, False, True, 'Treatment Plan');
INSERT INTO [PickList] ([PickListID], [Name], [Type], [HasBlankItem], [IsEditable], [Category]) VALUES (41, 'Weaknesses', 3, False, True, 'Treatment Plan');
INSERT INTO [PickList] ([PickListID], [Name], [Type], [HasBlankItem], [IsEditable], [Category]) VALUES (42, 'Current Symptoms', 3, False, True, 'Assessment');
INSERT INTO [PickList] ([PickListID], [Name], [Type], [HasBlankItem], [IsEditable], [Category]) VALUES (43, 'Household Member Relationship', 3, False, True, 'Assessment');
INSERT INTO [PickList] ([PickListID], [Name], [Type], [HasBlankItem], [IsEditable], [Category]) VALUES (44, 'Child Relationship', 3, False, True, 'Assessment');

-- Values of the lists that the upgrade steps create (DatabaseUpdate.Legacy.cs).
INSERT INTO [PickListValue] ([PickListID], [DisplayText]) VALUES (42, 'Aggressive Behaviors');
INSERT INTO [PickListValue] ([PickListID], [DisplayText]) VALUES (42, 'Agitation');
INSERT INTO [PickListValue] ([PickListID], [DisplayText]) VALUES (42, 'Anorexia');
INSERT INTO [PickListValue] ([PickListID], [DisplayText]) VALUES (42, 'Appetite Disturbance');
INSERT INTO [PickListValue] ([PickListID], [DisplayText]) VALUES (42, 'Bingeing/Purging');
INSERT INTO [PickListValue] ([PickListID], [DisplayText]) VALUES (42, 'Circumstantial Symptoms');
INSERT INTO [PickListValue] ([PickListID], [DisplayText]) VALUES (42, 'Concomitant Medical Condition');
INSERT INTO [PickListValue] ([PickListID], [DisplayText]) VALUES (42, 'Conduct Problems');
INSERT INTO [PickListValue] ([PickListID], [DisplayText]) VALUES (42, 'Delusions');
INSERT INTO [PickListValue] ([PickListID], [DisplayText]) VALUES (42, 'Depressed Mood');
INSERT INTO [PickListValue] ([PickListID], [DisplayText]) VALUES (42, 'Dissociative States');
INSERT INTO [PickListValue] ([PickListID], [DisplayText]) VALUES (42, 'Elevated Mood');
INSERT INTO [PickListValue] ([PickListID], [DisplayText]) VALUES (42, 'Elimination Disturbance');
INSERT INTO [PickListValue] ([PickListID], [DisplayText]) VALUES (42, 'Emotional Trauma Perpetrator');
INSERT INTO [PickListValue] ([PickListID], [DisplayText]) VALUES (42, 'Emotional Trauma Victim');
INSERT INTO [PickListValue] ([PickListID], [DisplayText]) VALUES (42, 'Emotionality');
INSERT INTO [PickListValue] ([PickListID], [DisplayText]) VALUES (42, 'Fatigue/Low Energy');
INSERT INTO [PickListValue] ([PickListID], [DisplayText]) VALUES (42, 'Generalized Anxiety');
INSERT INTO [PickListValue] ([PickListID], [DisplayText]) VALUES (42, 'Grief');
INSERT INTO [PickListValue] ([PickListID], [DisplayText]) VALUES (42, 'Guilt');
INSERT INTO [PickListValue] ([PickListID], [DisplayText]) VALUES (42, 'Hallucinations');
INSERT INTO [PickListValue] ([PickListID], [DisplayText]) VALUES (42, 'Hopelessness');
INSERT INTO [PickListValue] ([PickListID], [DisplayText]) VALUES (42, 'Hyperactivity');
INSERT INTO [PickListValue] ([PickListID], [DisplayText]) VALUES (42, 'Irritability');
INSERT INTO [PickListValue] ([PickListID], [DisplayText]) VALUES (42, 'Laxative/Diuretic Abuse');
INSERT INTO [PickListValue] ([PickListID], [DisplayText]) VALUES (42, 'Loose Associations');
INSERT INTO [PickListValue] ([PickListID], [DisplayText]) VALUES (42, 'Mood Swings');
INSERT INTO [PickListValue] ([PickListID], [DisplayText]) VALUES (42, 'Obsessions/Compulsions');
INSERT INTO [PickListValue] ([PickListID], [DisplayText]) VALUES (42, 'Oppositional Behavior');
INSERT INTO [PickListValue] ([PickListID], [DisplayText]) VALUES (42, 'Panic Attacks');
INSERT INTO [PickListValue] ([PickListID], [DisplayText]) VALUES (42, 'Paranoid Ideation');
INSERT INTO [PickListValue] ([PickListID], [DisplayText]) VALUES (42, 'Phobias');
INSERT INTO [PickListValue] ([PickListID], [DisplayText]) VALUES (42, 'Physical Trauma Perpetrator');
INSERT INTO [PickListValue] ([PickListID], [DisplayText]) VALUES (42, 'Physical Trauma Victim');
INSERT INTO [PickListValue] ([PickListID], [DisplayText]) VALUES (42, 'Poor Concentration');
INSERT INTO [PickListValue] ([PickListID], [DisplayText]) VALUES (42, 'Poor Grooming');
INSERT INTO [PickListValue] ([PickListID], [DisplayText]) VALUES (42, 'Psychomotor Retardation');
INSERT INTO [PickListValue] ([PickListID], [DisplayText]) VALUES (42, 'Self-Mutilation');
INSERT INTO [PickListValue] ([PickListID], [DisplayText]) VALUES (42, 'Sexual Dysfunction');
INSERT INTO [PickListValue] ([PickListID], [DisplayText]) VALUES (42, 'Sexual Trauma Perpetrator');
INSERT INTO [PickListValue] ([PickListID], [DisplayText]) VALUES (42, 'Sexual Trauma Victim');
INSERT INTO [PickListValue] ([PickListID], [DisplayText]) VALUES (42, 'Significant Weight Gain/Loss');
INSERT INTO [PickListValue] ([PickListID], [DisplayText]) VALUES (42, 'Sleep Disturbance');
INSERT INTO [PickListValue] ([PickListID], [DisplayText]) VALUES (42, 'Social Isolation');
INSERT INTO [PickListValue] ([PickListID], [DisplayText]) VALUES (42, 'Somatic Complaints');
INSERT INTO [PickListValue] ([PickListID], [DisplayText]) VALUES (42, 'Substance Abuse');
INSERT INTO [PickListValue] ([PickListID], [DisplayText]) VALUES (42, 'Worthlessness');
INSERT INTO [PickListValue] ([PickListID], [DisplayText], [DisplayOrder]) VALUES (43, 'Wife', 1);
INSERT INTO [PickListValue] ([PickListID], [DisplayText], [DisplayOrder]) VALUES (43, 'Husband', 2);
INSERT INTO [PickListValue] ([PickListID], [DisplayText], [DisplayOrder]) VALUES (43, 'Son', 3);
INSERT INTO [PickListValue] ([PickListID], [DisplayText], [DisplayOrder]) VALUES (43, 'Daughter', 4);
INSERT INTO [PickListValue] ([PickListID], [DisplayText], [DisplayOrder]) VALUES (43, 'Father', 5);
INSERT INTO [PickListValue] ([PickListID], [DisplayText], [DisplayOrder]) VALUES (43, 'Mother', 6);
INSERT INTO [PickListValue] ([PickListID], [DisplayText], [DisplayOrder]) VALUES (43, 'Brother', 7);
INSERT INTO [PickListValue] ([PickListID], [DisplayText], [DisplayOrder]) VALUES (43, 'Sister', 8);
INSERT INTO [PickListValue] ([PickListID], [DisplayText], [DisplayOrder]) VALUES (43, 'Roommate', 9);
INSERT INTO [PickListValue] ([PickListID], [DisplayText], [DisplayOrder]) VALUES (43, 'Other', 10);
INSERT INTO [PickListValue] ([PickListID], [DisplayText], [DisplayOrder]) VALUES (44, 'Biological Son', 1);
INSERT INTO [PickListValue] ([PickListID], [DisplayText], [DisplayOrder]) VALUES (44, 'Biological Daughter', 2);
INSERT INTO [PickListValue] ([PickListID], [DisplayText], [DisplayOrder]) VALUES (44, 'Adopted Son', 3);
INSERT INTO [PickListValue] ([PickListID], [DisplayText], [DisplayOrder]) VALUES (44, 'Adopted Daughter', 4);

-- The built-in modalities (steps 2015.03.26.0 and 2015.12.22.1).
INSERT INTO [Modality] ([Description], [CPTCode], [IsCustom]) VALUES ('Diagnostic Evaluation (No Medical)', '90791', False);
INSERT INTO [Modality] ([Description], [CPTCode], [IsCustom]) VALUES ('Diagnostic Evaluation (With Medical)', '90792', False);
INSERT INTO [Modality] ([Description], [CPTCode], [IsCustom]) VALUES ('Individual Therapy 30 min.', '90832', False);
INSERT INTO [Modality] ([Description], [CPTCode], [IsCustom]) VALUES ('Individual Therapy 45 min.', '90834', False);
INSERT INTO [Modality] ([Description], [CPTCode], [IsCustom]) VALUES ('Individual Therapy 60 min.', '90837', False);
INSERT INTO [Modality] ([Description], [CPTCode], [IsCustom]) VALUES ('Interactive Complexity for Diag. Eval. or Indiv. Ther. or Grp. Ther.', '+90785', False);
INSERT INTO [Modality] ([Description], [CPTCode], [IsCustom]) VALUES ('Crisis Psychotherapy 60 Min.', '90839', False);
INSERT INTO [Modality] ([Description], [CPTCode], [IsCustom]) VALUES ('Crisis Psychotherapy additional 30 min.', '+90840', False);
INSERT INTO [Modality] ([Description], [CPTCode], [IsCustom]) VALUES ('Family Psychotherapy (Pt. not Present)', '90846', False);
INSERT INTO [Modality] ([Description], [CPTCode], [IsCustom]) VALUES ('Family Psychotherapy (Pt. Present)', '90847', False);
INSERT INTO [Modality] ([Description], [CPTCode], [IsCustom]) VALUES ('Family Group Psychotherapy', '90849', False);
INSERT INTO [Modality] ([Description], [CPTCode], [IsCustom]) VALUES ('Group psychotherapy (other than of a multiple-family group)', '90853', False);

-- The built-in DSM-5 list (step 2015.03.26.0): the rows of content\Dsm5Diagnoses.csv, with the
-- step's markers GroupID -1, ProblemNumber -10, DSM 5 and OrderNumber = DiagnosisNumber.
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 0, 1, 1, 'Major Depressive Disorder, Single Episode, Mild', '296.21', 'F32.0', False, 5);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 0, 2, 2, 'Major Depressive Disorder, Single Episode, Moderate', '296.22', 'F32.1', False, 5);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 0, 3, 3, 'Major Depressive Disorder, Single Episode, Severe', '296.23', 'F32.2', False, 5);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 0, 4, 4, 'Major Depressive Disorder, Recurrent Episode, Mild', '296.31', 'F33.0', False, 5);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 0, 5, 5, 'Major Depressive Disorder, Recurrent Episode, Moderate', '296.32', 'F33.1', False, 5);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 0, 6, 6, 'Major Depressive Disorder, Recurrent Episode, Severe', '296.33', 'F33.2', False, 5);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 0, 7, 7, 'Persistent Depressive Disorder (Dysthymia)', '300.4', 'F34.1', False, 5);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 0, 8, 8, 'Unspecified Depressive Disorder', '311', 'F32.9', False, 5);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 0, 9, 9, 'Generalized Anxiety Disorder', '300.02', 'F41.1', False, 5);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 0, 10, 10, 'Panic Disorder', '300.01', 'F41.0', False, 5);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 0, 11, 11, 'Agoraphobia', '300.22', 'F40.00', False, 5);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 0, 12, 12, 'Social Anxiety Disorder (Social Phobia)', '300.23', 'F40.10', False, 5);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 0, 13, 13, 'Separation Anxiety Disorder', '309.21', 'F93.0', False, 5);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 0, 14, 14, 'Unspecified Anxiety Disorder', '300.00', 'F41.9', False, 5);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 0, 15, 15, 'Obsessive-Compulsive Disorder', '300.3', 'F42', False, 5);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 0, 16, 16, 'Posttraumatic Stress Disorder', '309.81', 'F43.10', False, 5);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 0, 17, 17, 'Acute Stress Disorder', '308.3', 'F43.0', False, 5);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 0, 18, 18, 'Adjustment Disorder, With Depressed Mood', '309.0', 'F43.21', False, 5);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 0, 19, 19, 'Adjustment Disorder, With Anxiety', '309.24', 'F43.22', False, 5);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 0, 20, 20, 'Adjustment Disorder, With Mixed Anxiety and Depressed Mood', '309.28', 'F43.23', False, 5);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 0, 21, 21, 'Adjustment Disorder, With Disturbance of Conduct', '309.3', 'F43.24', False, 5);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 0, 22, 22, 'Adjustment Disorder, Unspecified', '309.9', 'F43.20', False, 5);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 0, 23, 23, 'Bipolar I Disorder, Current or Most Recent Episode Manic, Mild', '296.41', 'F31.11', False, 5);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 0, 24, 24, 'Bipolar II Disorder', '296.89', 'F31.81', False, 5);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 0, 25, 25, 'Cyclothymic Disorder', '301.13', 'F34.0', False, 5);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 0, 26, 26, 'Schizophrenia', '295.90', 'F20.9', False, 5);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 0, 27, 27, 'Schizoaffective Disorder, Bipolar Type', '295.70', 'F25.0', False, 5);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 0, 28, 28, 'Attention-Deficit/Hyperactivity Disorder, Combined Presentation', '314.01', 'F90.2', False, 5);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 0, 29, 29, 'Attention-Deficit/Hyperactivity Disorder, Predominantly Inattentive Presentation', '314.00', 'F90.0', False, 5);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 0, 30, 30, 'Attention-Deficit/Hyperactivity Disorder, Predominantly Hyperactive/Impulsive Presentation', '314.01', 'F90.1', False, 5);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 0, 31, 31, 'Oppositional Defiant Disorder', '313.81', 'F91.3', False, 5);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 0, 32, 32, 'Conduct Disorder, Childhood-Onset Type', '312.81', 'F91.1', False, 5);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 0, 33, 33, 'Intermittent Explosive Disorder', '312.34', 'F63.81', False, 5);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 0, 34, 34, 'Autism Spectrum Disorder', '299.00', 'F84.0', False, 5);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 0, 35, 35, 'Anorexia Nervosa, Restricting Type', '307.1', 'F50.01', False, 5);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 0, 36, 36, 'Bulimia Nervosa', '307.51', 'F50.2', False, 5);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 0, 37, 37, 'Binge-Eating Disorder', '307.51', 'F50.8', False, 5);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 0, 38, 38, 'Insomnia Disorder', '307.42', 'F51.01', False, 5);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 0, 39, 39, 'Alcohol Use Disorder, Mild', '305.00', 'F10.10', False, 5);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 0, 40, 40, 'Alcohol Use Disorder, Moderate', '303.90', 'F10.20', False, 5);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 0, 41, 41, 'Cannabis Use Disorder, Mild', '305.20', 'F12.10', False, 5);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 0, 42, 42, 'Opioid Use Disorder, Mild', '305.50', 'F11.10', False, 5);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 0, 43, 43, 'Tobacco Use Disorder, Moderate', '305.1', 'F17.200', False, 5);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 0, 44, 44, 'Somatic Symptom Disorder', '300.82', 'F45.1', False, 5);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 0, 45, 45, 'Illness Anxiety Disorder', '300.7', 'F45.21', False, 5);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 0, 46, 46, 'Borderline Personality Disorder', '301.83', 'F60.3', False, 5);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 0, 47, 47, 'Antisocial Personality Disorder', '301.7', 'F60.2', False, 5);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 0, 48, 48, 'Narcissistic Personality Disorder', '301.81', 'F60.81', False, 5);

-- The built-in DSM-IV-TR lists for the DiagnosisPane: Axis I (DiagnosisTypeID 1) and Axis II
-- (DiagnosisTypeID 2), under the same markers GroupID -1 and ProblemNumber -10, with DSM 4, the
-- DSM-IV code as ICD9Code and its ICD-10-CM code.
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 1, 1, 1, 'Major Depressive Disorder, Single Episode, Mild', '296.21', 'F32.0', False, 4);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 1, 2, 2, 'Major Depressive Disorder, Single Episode, Moderate', '296.22', 'F32.1', False, 4);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 1, 3, 3, 'Major Depressive Disorder, Recurrent, Moderate', '296.32', 'F33.1', False, 4);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 1, 4, 4, 'Dysthymic Disorder', '300.4', 'F34.1', False, 4);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 1, 5, 5, 'Depressive Disorder NOS', '311', 'F32.9', False, 4);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 1, 6, 6, 'Bipolar II Disorder', '296.89', 'F31.81', False, 4);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 1, 7, 7, 'Generalized Anxiety Disorder', '300.02', 'F41.1', False, 4);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 1, 8, 8, 'Panic Disorder Without Agoraphobia', '300.01', 'F41.0', False, 4);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 1, 9, 9, 'Social Phobia', '300.23', 'F40.10', False, 4);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 1, 10, 10, 'Obsessive-Compulsive Disorder', '300.3', 'F42', False, 4);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 1, 11, 11, 'Posttraumatic Stress Disorder', '309.81', 'F43.10', False, 4);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 1, 12, 12, 'Adjustment Disorder With Depressed Mood', '309.0', 'F43.21', False, 4);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 1, 13, 13, 'Adjustment Disorder With Mixed Anxiety and Depressed Mood', '309.28', 'F43.23', False, 4);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 1, 14, 14, 'Attention-Deficit/Hyperactivity Disorder, Combined Type', '314.01', 'F90.2', False, 4);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 1, 15, 15, 'Alcohol Dependence', '303.90', 'F10.20', False, 4);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 1, 16, 16, 'Alcohol Abuse', '305.00', 'F10.10', False, 4);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 2, 1, 1, 'Borderline Personality Disorder', '301.83', 'F60.3', False, 4);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 2, 2, 2, 'Antisocial Personality Disorder', '301.7', 'F60.2', False, 4);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 2, 3, 3, 'Narcissistic Personality Disorder', '301.81', 'F60.81', False, 4);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 2, 4, 4, 'Avoidant Personality Disorder', '301.82', 'F60.6', False, 4);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 2, 5, 5, 'Dependent Personality Disorder', '301.6', 'F60.7', False, 4);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 2, 6, 6, 'Obsessive-Compulsive Personality Disorder', '301.4', 'F60.5', False, 4);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 2, 7, 7, 'Personality Disorder NOS', '301.9', 'F60.9', False, 4);
INSERT INTO [Diagnosis] ([GroupID], [ProblemNumber], [DiagnosisTypeID], [DiagnosisNumber], [OrderNumber], [Description], [ICD9Code], [ICD10Code], [IsCustom], [DSM]) VALUES (-1, -10, 2, 8, 8, 'Mild Mental Retardation', '317', 'F70', False, 4);
INSERT INTO [Report] ([Name], [ReportObject], [IsCustom], [ReportTypeID], [DataSource], [Hidden]) VALUES ('Diagnosis History', 'Diagnosis History', False, 2, 'SELECT PlanDiagnosis.DiagnosisTypeID, PlanDiagnosis.Description, PlanDiagnosis.LegalCode, PlanDiagnosis.DateAdded, PlanDiagnosis.DateDeleted, Episode.IDNumber, Episode.FirstName, Episode.LastName, Episode.MiddleInitial, Episode.TreatmentStartDate FROM Episode INNER JOIN PlanDiagnosis ON Episode.EpisodeID = PlanDiagnosis.EpisodeID WHERE Episode.EpisodeID = @CurrentEpisodeID ORDER BY Iif(IsNull(PlanDiagnosis.DateAdded), #1/1/2100#, PlanDiagnosis.DateAdded)', False);
INSERT INTO [Report] ([Name], [ReportObject], [IsCustom], [ReportTypeID], [DataSource], [Hidden]) VALUES ('Provider Diagnosis Breakdown', 'Provider Diagnosis Breakdown', False, 2, 'SELECT Provider.LastName+'', ''+Provider.FirstName AS ProviderName, PlanDiagnosis.LegalCode, PlanDiagnosis.Description, (IIf([Episode].[Gender]=''Female'',Episode.EpisodeID,Null)) AS FemaleCount, (IIf([Episode].[Gender]=''Male'',Episode.EpisodeID,Null)) AS MaleCount, Episode.EpisodeID, Provider.ProviderID FROM (Provider INNER JOIN Episode ON Provider.ProviderID = Episode.ProviderID) INNER JOIN PlanDiagnosis ON Episode.EpisodeID = PlanDiagnosis.EpisodeID WHERE (((PlanDiagnosis.DiagnosisTypeID)=1) AND ((Episode.TreatmentStartDate) Between @StartDate And @EndDate) AND ((PlanDiagnosis.DateDeleted) Is Null));', False);
INSERT INTO [Report] ([Name], [ReportObject], [IsCustom], [ReportTypeID], [DataSource], [Hidden]) VALUES ('Time in Treatment for Current Patients', 'Time in Treatment', False, 2, 'SELECT Provider.LastName + '', '' +  Provider.FirstName AS ProviderName, Sum(IIf(DateDiff(''m'',[Episode].[TreatmentStartDate],Date())>=3,1,0)) AS ThreeMonth, Sum(IIf(DateDiff(''m'',[Episode].[TreatmentStartDate],Date())>=3 And [Gender]=''Male'',1,0)) AS ThreeMonthMale, Sum(IIf(DateDiff(''m'',[Episode].[TreatmentStartDate],Date())>=3 And [Gender]=''Female'',1,0)) AS ThreeMonthFemale, Sum(IIf(DateDiff(''m'',[Episode].[TreatmentStartDate],Date())>=6,1,0)) AS SixMonth, Sum(IIf(DateDiff(''m'',[Episode].[TreatmentStartDate],Date())>=6 And [Gender]=''Male'',1,0)) AS SixMonthMale, Sum(IIf(DateDiff(''m'',[Episode].[TreatmentStartDate],Date())>=6 And [Gender]=''Female'',1,0)) AS SixMonthFemale, Sum(IIf(DateDiff(''m'',[Episode].[TreatmentStartDate],Date())>=12,1,0)) AS TwelveMonth, Sum(IIf(DateDiff(''m'',[Episode].[TreatmentStartDate],Date())>=12 And [Gender]=''Male'',1,0)) AS TwelveMonthMale, Sum(IIf(DateDiff(''m'',[Episode].[TreatmentStartDate],Date())>=12 And [Gender]=''Female'',1,0)) AS TwelveMonthFemale FROM Provider INNER JOIN Episode ON Provider.ProviderID = Episode.ProviderID WHERE (((Episode.TreatmentEndDate) Is Null) AND ((Episode.Deleted)=False)) GROUP BY Provider.LastName, Provider.FirstName, Provider.ProviderID', False);
INSERT INTO [Report] ([Name], [ReportObject], [IsCustom], [ReportTypeID], [DataSource], [Hidden]) VALUES ('Clinical Documentation Timeline', 'Clinical Documentation Timeline', False, 2, 'SELECT [Provider].[LastName]+'', ''+[Provider].[FirstName] AS ProviderName, [Episode].[LastName]+'', ''+[Episode].[FirstName] AS PatientName, Episode.TreatmentStartDate, Episode.InterviewDate, DateDiff(''d'',[TreatmentStartDate],[InterviewDate]) AS DayCount, DateDiff(''d'',[TreatmentStartDate],IIf([TreatmentEndDate] Is Null,Date(),[TreatmentEndDate])) AS DaysInTreatment, (SELECT Count(*) FROM [Session] WHERE EpisodeID = Episode.EpisodeID) AS SessionCount, Episode.TreatmentEndDate FROM Provider INNER JOIN (Patient INNER JOIN Episode ON Patient.PatientID = Episode.PatientID) ON Provider.ProviderID = Episode.ProviderID WHERE (((Episode.Deleted)=False) AND ((Patient.IsTemplate)=False)) ORDER BY [Provider].[LastName]+'', ''+[Provider].[FirstName], [Episode].[LastName]+'', ''+[Episode].[FirstName]', False);
INSERT INTO [Report] ([Name], [ReportObject], [IsCustom], [ReportTypeID], [DataSource], [Hidden]) VALUES ('Billing Report', X'504B03041400000008000000E152796E33D7E8000000AD010000130000005B436F6E74656E745F54797065735D2E786D6C7D50C94EC33010FD156BAE2871E080108AD303CB1138940F18D993C4AA3779DCD2FE3D4E5B7A4085E3CC5BF5FAD5DE3BB1A3CC360605B76D0782828EC68649C1E7FAB57900C10583411703293810C36AE8D787442CAA36B082B994F42825EB993C721B13858A8C317B2CF5CC934CA8373891BCEBBA7BA96328144A53160F18FA671A71EB8A78D9D7F7A94726C7209E4EC4254B01A6E4ACC65271B90BE6574A734E68ABF2C8E1D926BEA90490571316E4EF80B3EEBD0E93AD21F181B9BCA1AF2CF915B39126EAADAFCAF67F9B2B3DE3385A4D17FDE29672D4C45C17F7AEBD201E6DF8E92F8F730FDF504B03041400000008000000E1529BFD37EAAD000000290100000B0000005F72656C732F2E72656C738DCF3B0EC2300C06E0AB44DE695A068450D32E08A92B2A07B01237AD681E4AC2A3B7270303450C8CB67F7F96EBF6696676A7102767055445098CAC746AB25AC0A53F6DF6C06242AB707696042C14A16DEA33CD98F24A1C271F59366C1430A6E40F9C473992C158384F364F06170CA65C06CD3DCA2B6AE2DBB2DCF1F069C0DA649D12103A5501EB174FFFD86E18264947276F866CFA71E22B91650C9A9280870B8AAB77BBC82CF0A6E6AB179B17504B03041400000008000000E1522C1448290B010000B801000011000000776F72642F646F63756D656E742E786D6C4D50C94EC33010FD95C877EA3414A8A22695387043422C1FE0249345B23D963D4D285FCFD8A1B49737F36679B31C8EDF466733F830A1ADC476938B0C6C8BDD64874A7C7DBEDCED451648D94E69B45089330471AC0F4BD9617B32602963011BCAA51223912BA50CED0846850D3AB09CEBD11B454CFD2017F49DF3D84208AC6FB42CF2FC511A355911251BECCED1BA083EC15B328D8C187EB2A59C95AEC47D213822FFF369893238D5F286CE43003F83A89F27AD794EF60E0E3DC57A5ABB12A629015A5A35DCF011F5F98E6D51ECF80D4B39B2FFB0675FAE05AFCA7394D0717CB796F86918E94A1B244273E51AFA9BEC08AA035F89A722D11E916EE870A244F3BFDB2EABC9CB63E4F5E9F52F504B010214031400000008000000E152796E33D7E8000000AD0100001300000000000000000000008001000000005B436F6E74656E745F54797065735D2E786D6C504B010214031400000008000000E1529BFD37EAAD000000290100000B00000000000000000000008001190100005F72656C732F2E72656C73504B010214031400000008000000E1522C1448290B010000B80100001100000000000000000000008001EF010000776F72642F646F63756D656E742E786D6C504B05060000000003000300B9000000290300000000', False, 2, 'SELECT Episode.LastName + '', '' + Episode.FirstName AS PatientName, [Session].StartDateTime, [Session].EndDateTime, [Session].Modality, [Session].CPTCode FROM [Session] INNER JOIN Episode ON [Session].EpisodeID = Episode.EpisodeID WHERE ([Session].IsBillableContact <> 0) AND ([Session].StartDateTime BETWEEN @StartDate AND @EndDate) ORDER BY Episode.LastName, Episode.FirstName, [Session].StartDateTime', False);
INSERT INTO [Report] ([Name], [ReportObject], [IsCustom], [ReportTypeID], [DataSource], [Hidden]) VALUES ('Clinical SOAP', X'504B03041400000008000000E152796E33D7E8000000AD010000130000005B436F6E74656E745F54797065735D2E786D6C7D50C94EC33010FD156BAE2871E080108AD303CB1138940F18D993C4AA3779DCD2FE3D4E5B7A4085E3CC5BF5FAD5DE3BB1A3CC360605B76D0782828EC68649C1E7FAB57900C10583411703293810C36AE8D787442CAA36B082B994F42825EB993C721B13858A8C317B2CF5CC934CA8373891BCEBBA7BA96328144A53160F18FA671A71EB8A78D9D7F7A94726C7209E4EC4254B01A6E4ACC65271B90BE6574A734E68ABF2C8E1D926BEA90490571316E4EF80B3EEBD0E93AD21F181B9BCA1AF2CF915B39126EAADAFCAF67F9B2B3DE3385A4D17FDE29672D4C45C17F7AEBD201E6DF8E92F8F730FDF504B03041400000008000000E1529BFD37EAAD000000290100000B0000005F72656C732F2E72656C738DCF3B0EC2300C06E0AB44DE695A068450D32E08A92B2A07B01237AD681E4AC2A3B7270303450C8CB67F7F96EBF6696676A7102767055445098CAC746AB25AC0A53F6DF6C06242AB707696042C14A16DEA33CD98F24A1C271F59366C1430A6E40F9C473992C158384F364F06170CA65C06CD3DCA2B6AE2DBB2DCF1F069C0DA649D12103A5501EB174FFFD86E18264947276F866CFA71E22B91650C9A9280870B8AAB77BBC82CF0A6E6AB179B17504B03041400000008000000E1524B6BAE2EFF010000E906000011000000776F72642F646F63756D656E742E786D6CB5955D6F9B301486FF8AE58BAABB589DB26CAB6849D52DAB546969A2915DF4D201073CE10FD927C9D25FBF6328904AAD54952C1786F31A9E73F2FA185F5DFF5515D90AE7A5D1093D3F1B5122746672A98B84FE5EDE7EBCA0C403D739AF8C1609DD0B4FAF2757BB3837D946090D0401DAC7BB8496003666CC67A550DC9F192B34CEAD8D531C307405DB19975B6732E13DF255C5A2D1E80B535C6A1A902B93EFC3D586C1D5C3A2BEAC5818FD23D9C55B5E25F453445161DD7C5D44EC2DCFB042EB84176E2BE8E47B25B5CC78457E890C3393D3747EB3F810DE83E6ED7AB4CF53BEC23AA9E032C6FF227856126F362E4CFFB0D29B5CD093022EDF87C512D1C398D4F884DE4AE7E19EAB06D9AA3FF981F8BE3C775372BF512BE1BA5477D34618009D7210C4ACC937E9A0ECC07534E57B4A9AA54FE86CC6F29CEDF13720D912AD87BAE152E0AEB7ACD36B399474E4C4210F6B97FE0D98577A361ABFA967D3B0378CF647ECD21649498EEEAC6505C225F46180254FC476093AE79752BDE83E2963A508C090949BD51F9181DC8A6EE553C36D2F0F60CF5F44CF8F40BEF11EAD52875B3CA07B79007B5171FD8C1A84FFDEE71E3D691AD81669686EFCF09F47D118CF8D5D5CE2FDE70BBC67CD0333EE500563511F378F385994D0872B0360541F57627D305B0A9E875EFD1AD5E1DA1838088B0DD4E1E86963B5A5B1F62461FD2935F907504B010214031400000008000000E152796E33D7E8000000AD0100001300000000000000000000008001000000005B436F6E74656E745F54797065735D2E786D6C504B010214031400000008000000E1529BFD37EAAD000000290100000B00000000000000000000008001190100005F72656C732F2E72656C73504B010214031400000008000000E1524B6BAE2EFF010000E90600001100000000000000000000008001EF010000776F72642F646F63756D656E742E786D6C504B05060000000003000300B90000001D0400000000', False, 3, '<:param name="CurrentEpisodeID" type="System.Int32"/> <:param name="StartDate" type="System.DateTime"/> <:param name="EndDate" type="System.DateTime"/> <:source name="Episode" SQL="SELECT * FROM Episode WHERE EpisodeID = @CurrentEpisodeID"/> <:source name="Sessions" SQL="SELECT * FROM [Session] WHERE EpisodeID = @CurrentEpisodeID AND StartDateTime &gt;= @StartDate AND StartDateTime &lt; @EndDate ORDER BY StartDateTime"/>', False);
INSERT INTO [Report] ([Name], [ReportObject], [IsCustom], [ReportTypeID], [DataSource], [Hidden]) VALUES ('Lightly Formatted', 'Lightly Formatted', False, 3, '<:param name="CurrentEpisodeID" type="System.Int32"/> <:param name="StartDate" type="System.DateTime"/> <:param name="EndDate" type="System.DateTime"/> <:source name="Episode" SQL="SELECT * FROM Episode WHERE EpisodeID = @CurrentEpisodeID"/> <:source name="Diagnosis" SQL="SELECT * FROM PlanDiagnosis WHERE EpisodeID = @CurrentEpisodeID AND DateDeleted IS NULL ORDER BY DateAdded"/> <:source name="Sessions" SQL="SELECT * FROM [Session] WHERE EpisodeID = @CurrentEpisodeID AND StartDateTime &gt;= @StartDate AND StartDateTime &lt; @EndDate ORDER BY StartDateTime"/>', False);
INSERT INTO [Report] ([Name], [ReportObject], [IsCustom], [ReportTypeID], [DataSource], [Hidden]) VALUES ('Lightly Formatted Concise', 'Lightly Formatted Concise', False, 3, '<:param name="CurrentEpisodeID" type="System.Int32"/> <:param name="StartDate" type="System.DateTime"/> <:param name="EndDate" type="System.DateTime"/> <:source name="Episode" SQL="SELECT * FROM Episode WHERE EpisodeID = @CurrentEpisodeID"/> <:source name="Diagnosis" SQL="SELECT * FROM PlanDiagnosis WHERE EpisodeID = @CurrentEpisodeID AND DateDeleted IS NULL ORDER BY DateAdded"/> <:source name="Sessions" SQL="SELECT * FROM [Session] WHERE EpisodeID = @CurrentEpisodeID AND StartDateTime &gt;= @StartDate AND StartDateTime &lt; @EndDate ORDER BY StartDateTime"/>', False);
INSERT INTO [Report] ([Name], [ReportObject], [IsCustom], [ReportTypeID], [DataSource], [Hidden]) VALUES ('Richly Formatted', 'Richly Formatted', False, 3, '<:param name="CurrentEpisodeID" type="System.Int32"/> <:param name="StartDate" type="System.DateTime"/> <:param name="EndDate" type="System.DateTime"/> <:source name="Episode" SQL="SELECT * FROM Episode WHERE EpisodeID = @CurrentEpisodeID"/> <:source name="Diagnosis" SQL="SELECT * FROM PlanDiagnosis WHERE EpisodeID = @CurrentEpisodeID AND DateDeleted IS NULL ORDER BY DateAdded"/> <:source name="Sessions" SQL="SELECT * FROM [Session] WHERE EpisodeID = @CurrentEpisodeID AND StartDateTime &gt;= @StartDate AND StartDateTime &lt; @EndDate ORDER BY StartDateTime"/>', False);
INSERT INTO [Report] ([Name], [ReportObject], [IsCustom], [ReportTypeID], [DataSource], [Hidden]) VALUES ('Richly Formatted Concise', 'Richly Formatted Concise', False, 3, '<:param name="CurrentEpisodeID" type="System.Int32"/> <:param name="StartDate" type="System.DateTime"/> <:param name="EndDate" type="System.DateTime"/> <:source name="Episode" SQL="SELECT * FROM Episode WHERE EpisodeID = @CurrentEpisodeID"/> <:source name="Diagnosis" SQL="SELECT * FROM PlanDiagnosis WHERE EpisodeID = @CurrentEpisodeID AND DateDeleted IS NULL ORDER BY DateAdded"/> <:source name="Sessions" SQL="SELECT * FROM [Session] WHERE EpisodeID = @CurrentEpisodeID AND StartDateTime &gt;= @StartDate AND StartDateTime &lt; @EndDate ORDER BY StartDateTime"/>', False);
INSERT INTO [Report] ([Name], [ReportObject], [IsCustom], [ReportTypeID], [DataSource], [Hidden]) VALUES ('Classic Richly Formatted', 'Classic Richly Formatted', False, 3, '<:param name="CurrentEpisodeID" type="System.Int32"/> <:param name="StartDate" type="System.DateTime"/> <:param name="EndDate" type="System.DateTime"/> <:source name="Episode" SQL="SELECT * FROM Episode WHERE EpisodeID = @CurrentEpisodeID"/> <:source name="Diagnosis" SQL="SELECT * FROM PlanDiagnosis WHERE EpisodeID = @CurrentEpisodeID AND DateDeleted IS NULL ORDER BY DateAdded"/> <:source name="Sessions" SQL="SELECT * FROM [Session] WHERE EpisodeID = @CurrentEpisodeID AND StartDateTime &gt;= @StartDate AND StartDateTime &lt; @EndDate ORDER BY StartDateTime"/>', False);
INSERT INTO [Report] ([Name], [ReportObject], [IsCustom], [ReportTypeID], [DataSource], [Hidden]) VALUES ('Classic Richly Formatted Concise', 'Classic Richly Formatted Concise', False, 3, '<:param name="CurrentEpisodeID" type="System.Int32"/> <:param name="StartDate" type="System.DateTime"/> <:param name="EndDate" type="System.DateTime"/> <:source name="Episode" SQL="SELECT * FROM Episode WHERE EpisodeID = @CurrentEpisodeID"/> <:source name="Diagnosis" SQL="SELECT * FROM PlanDiagnosis WHERE EpisodeID = @CurrentEpisodeID AND DateDeleted IS NULL ORDER BY DateAdded"/> <:source name="Sessions" SQL="SELECT * FROM [Session] WHERE EpisodeID = @CurrentEpisodeID AND StartDateTime &gt;= @StartDate AND StartDateTime &lt; @EndDate ORDER BY StartDateTime"/>', False);
INSERT INTO [Report] ([Name], [ReportObject], [IsCustom], [ReportTypeID], [DataSource], [Hidden]) VALUES ('Session Data', 'Session Data', False, 3, '<:param name="CurrentEpisodeID" type="System.Int32"/> <:param name="StartDate" type="System.DateTime"/> <:param name="EndDate" type="System.DateTime"/> <:source name="Episode" SQL="SELECT * FROM Episode WHERE EpisodeID = @CurrentEpisodeID"/> <:source name="Sessions" SQL="SELECT * FROM [Session] WHERE EpisodeID = @CurrentEpisodeID AND StartDateTime &gt;= @StartDate AND StartDateTime &lt; @EndDate ORDER BY StartDateTime"/>', False);
INSERT INTO [Report] ([Name], [ReportObject], [IsCustom], [ReportTypeID], [DataSource], [Hidden]) VALUES ('Treatment Plan History', 'Treatment Plan History', False, 3, '<:param name="CurrentEpisodeID" type="System.Int32"/> <:source name="Episode" SQL="SELECT * FROM Episode WHERE EpisodeID = @CurrentEpisodeID"/> <:source name="PlanProblems" SQL="SELECT * FROM PlanProblemHistory WHERE EpisodeID = @CurrentEpisodeID"/>', False);
INSERT INTO [Report] ([Name], [ReportObject], [IsCustom], [ReportTypeID], [DataSource], [Hidden]) VALUES ('Biopsychosocial History', 'BiopsychosocialHistory', False, 3, '<:param name="CurrentEpisodeID" type="System.Int32"/> <:source name="Episode" SQL="SELECT * FROM Episode WHERE EpisodeID = @CurrentEpisodeID"/> <:source name="BiopsychosocialHistory" SQL="SELECT * FROM BiopsychosocialHistory WHERE EpisodeID = @CurrentEpisodeID"/>', False);
