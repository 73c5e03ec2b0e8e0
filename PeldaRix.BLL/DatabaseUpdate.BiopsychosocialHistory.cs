/*
 * Moves the substance-use answers stored as columns of BiopsychosocialHistory into a separate
 * BiopsychosocialSubstanceUseHistory table. It also supplies a CSV map for Diagnosis records and a
 * small medication import holder. UpdateBiopsychosocialHistory creates the new table with its
 * primary and foreign keys. Then, only if the old columns were found, it copies every old row
 * across and drops those columns. Each statement runs through Common.CurrentDataProvider as soon
 * as it is built, and the shared sql string is overwritten at every step, so the caller ends up
 * holding the last command issued.
 */
using CsvHelper.Configuration;
using Newtonsoft.Json;
using FENRERA.Data.DataProviders;
using PeldaRix.BLL.Model;
using PeldaRix.Common;

namespace PeldaRix.BLL
{
	public static partial class DatabaseUpdate
	{
		#region BiopsychosocialHistory
		/// <summary>
		/// prefix goes before every table name, including the Episode table named in the foreign
		/// key. On return, sql holds the last statement run: the column drop when the old columns
		/// existed, otherwise the foreign-key ALTER. If a command throws, sql holds the one that
		/// failed, because each string is assigned before it is executed.
		/// </summary>
		private static void UpdateBiopsychosocialHistory(string prefix, ref string sql)
		{
            // The copy and drop run only when the old columns are still there, so a database that
            // has already lost them only gets the table creation below.
            string dropSql = null;
            // Only SubstanceUseFather is checked, and its presence is taken to mean all the listed
            // old columns are present; the single DROP COLUMN statement fails if any one of them
            // is missing.
            if (FieldExists("BiopsychosocialHistory", "SubstanceUseFather"))
            {
                // All old substance-use columns go in one ALTER, so either every one is dropped or
                // none is. The ALTER is held until the new table exists and the values have been
                // copied into it.
                sql = "ALTER TABLE " + prefix + @"BiopsychosocialHistory 
DROP COLUMN SubstanceUseFather, SubstanceUseMother, SubstanceUseGrandparent, SubstanceUseSibling, SubstanceUseStepparent, SubstanceUseUncleAunt,
SubstanceUseSpouse, SubstanceUseChildren, SubstanceUseOtherFamily, SubstanceUseOtherFamilyDetail, SubstanceUseNoHistory, SubstanceUseActiveAbuse, 
SubstanceUseEarlyFullRemission, SubstanceUseEarlyPartialRemission, SubstanceUseSustainedFullRemission, SubstanceUseSustainedPartialRemission, 
SubstanceUseOutpatientAge, SubstanceUseOutpatient, SubstanceUseInpatient, SubstanceUseInpatientAge, SubstanceUse12Step, SubstanceUse12StepAge, 
SubstanceUseStoppedSelf, SubstanceUseStoppedSelfAge, SubstanceUseOtherTreatment, SubstanceUseOtherTreatmentAge, SubstanceUseOtherTreatmentDetail, 
SubstanceUseAlcohol, SubstanceUseAmphetamines, SubstanceUseBarbiturates, SubstanceUseCaffeine, SubstanceUseCocain, SubstanceUseCrackCocain, 
SubstanceUseHallucinogens, SubstanceUseInhalants, SubstanceUseMarijuana, SubstanceUseNicotine, SubstanceUsePCP, SubstanceUsePrescription, 
SubstanceUsePrescriptionDetail, SubstanceUseOtherSubstance, SubstanceUseOtherSubstanceDetail, SubstanceUseHangovers, SubstanceUseSeizures, 
SubstanceUseBlackouts, SubstanceUseOverdose, SubstanceUseWithdrawal, SubstanceUseMedical, SubstanceUseTolerance, SubstanceUseLossOfControl, 
SubstanceUseSleepDisturbance, SubstanceUseAssults, SubstanceUseSuicideImpulse, SubstanceUseRelationshipConflicts, SubstanceUseBinges, SubstanceUseJobLoss, 
SubstanceUseArrests, SubstanceUseOtherConsequence, SubstanceUseOtherConsequenceDetail";
                // Kept aside because sql is reused for the statements that follow; a null dropSql
                // later means there is nothing to copy or drop.
                dropSql = sql;
            }

            // Every yes/no column is NOT NULL DEFAULT 0, while ages, frequencies and amounts are
            // nullable varchar(50) and free text is nullable text. Several names differ from the
            // old columns: SubstanceUseNoHistory becomes NoHistory, SubstanceUse12Step becomes
            // TwelveStep, and SubstanceUseCocain becomes Cocaine. The per-substance FirstUseAge,
            // LastUseAge, CurrentUse, Frequency, Amount and Description columns have no old
            // counterpart.
            sql = @"CREATE TABLE " + prefix + @"BiopsychosocialSubstanceUseHistory (
	BiopsychosocialSubstanceUseHistoryID int IDENTITY(1,1) NOT NULL,
	EpisodeID int NOT NULL,
	SubstanceUseFather bit NOT NULL DEFAULT 0,
	SubstanceUseMother bit NOT NULL DEFAULT 0,
	SubstanceUseGrandparent bit NOT NULL DEFAULT 0,
	SubstanceUseSibling bit NOT NULL DEFAULT 0,
	SubstanceUseStepparent bit NOT NULL DEFAULT 0,
	SubstanceUseUncleAunt bit NOT NULL DEFAULT 0,
	SubstanceUseSpouse bit NOT NULL DEFAULT 0,
	SubstanceUseChildren bit NOT NULL DEFAULT 0,
	SubstanceUseOtherFamily bit NOT NULL DEFAULT 0,
	SubstanceUseOtherFamilyDetail text NULL,
	NoHistory bit NOT NULL DEFAULT 0,
	ActiveAbuse bit NOT NULL DEFAULT 0,
	EarlyFullRemission bit NOT NULL DEFAULT 0,
	EarlyPartialRemission bit NOT NULL DEFAULT 0,
	SustainedFullRemission bit NOT NULL DEFAULT 0,
	SustainedPartialRemission bit NOT NULL DEFAULT 0,
	OutpatientAge varchar(50) NULL,
	Outpatient bit NOT NULL DEFAULT 0,
	Inpatient bit NOT NULL DEFAULT 0,
	InpatientAge varchar(50) NULL,
	TwelveStep bit NOT NULL DEFAULT 0,
	TwelveStepAge varchar(50) NULL,
	StoppedSelf bit NOT NULL DEFAULT 0,
	StoppedSelfAge varchar(50) NULL,
	OtherTreatment bit NOT NULL DEFAULT 0,
	OtherTreatmentAge varchar(50) NULL,
	OtherTreatmentDetail text NULL,
	Hangovers bit NOT NULL DEFAULT 0,
	Seizures bit NOT NULL DEFAULT 0,
	Blackouts bit NOT NULL DEFAULT 0,
	Overdose bit NOT NULL DEFAULT 0,
	Withdrawal bit NOT NULL DEFAULT 0,
	Medical bit NOT NULL DEFAULT 0,
	Tolerance bit NOT NULL DEFAULT 0,
	LossOfControl bit NOT NULL DEFAULT 0,
	SleepDisturbance bit NOT NULL DEFAULT 0,
	Assults bit NOT NULL DEFAULT 0,
	SuicideImpulse bit NOT NULL DEFAULT 0,
	RelationshipConflicts bit NOT NULL DEFAULT 0,
	Binges bit NOT NULL DEFAULT 0,
	JobLoss bit NOT NULL DEFAULT 0,
	Arrests bit NOT NULL DEFAULT 0,
	OtherConsequence bit NOT NULL DEFAULT 0,
	OtherConsequenceDetail text NULL,
	Alcohol bit NOT NULL DEFAULT 0,
	AlcoholFirstUseAge varchar(50) NULL,
	AlcoholLastUseAge varchar(50) NULL,
	AlcoholCurrentUse bit NOT NULL DEFAULT 0,
	AlcoholFrequency varchar(50) NULL,
	AlcoholAmount varchar(50) NULL,
	Amphetamines bit NOT NULL DEFAULT 0,
	AmphetaminesSpeedFirstUseAge varchar(50) NULL,
	AmphetaminesSpeedLastUseAge varchar(50) NULL,
	AmphetaminesSpeedCurrentUse bit NOT NULL DEFAULT 0,
	AmphetaminesSpeedFrequency varchar(50) NULL,
	AmphetaminesSpeedAmount varchar(50) NULL,
	Barbiturates bit NOT NULL DEFAULT 0,
	BarbituratesOwnersFirstUseAge varchar(50) NULL,
	BarbituratesOwnersLastUseAge varchar(50) NULL,
	BarbituratesOwnersCurrentUse bit NOT NULL DEFAULT 0,
	BarbituratesOwnersFrequency varchar(50) NULL,
	BarbituratesOwnersAmount varchar(50) NULL,
	Cocaine bit NOT NULL DEFAULT 0,
	CocaineFirstUseAge varchar(50) NULL,
	CocaineLastUseAge varchar(50) NULL,
	CocaineCurrentUse bit NOT NULL DEFAULT 0,
	CocaineFrequency varchar(50) NULL,
	CocaineAmount varchar(50) NULL,
	CrackCocaine bit NOT NULL DEFAULT 0,
	CrackCocaineFirstUseAge varchar(50) NULL,
	CrackCocaineLastUseAge varchar(50) NULL,
	CrackCocaineCurrentUse bit NOT NULL DEFAULT 0,
	CrackCocaineFrequency varchar(50) NULL,
	CrackCocaineAmount varchar(50) NULL,
	Hallucinogens bit NOT NULL DEFAULT 0,
	HallucinogensFirstUseAge varchar(50) NULL,
	HallucinogensLastUseAge varchar(50) NULL,
	HallucinogensCurrentUse bit NOT NULL DEFAULT 0,
	HallucinogensFrequency varchar(50) NULL,
	HallucinogensAmount varchar(50) NULL,
	Inhalants bit NOT NULL DEFAULT 0,
	InhalantsFirstUseAge varchar(50) NULL,
	InhalantsLastUseAge varchar(50) NULL,
	InhalantsCurrentUse bit NOT NULL DEFAULT 0,
	InhalantsFrequency varchar(50) NULL,
	InhalantsAmount varchar(50) NULL,
	Marijuana bit NOT NULL DEFAULT 0,
	MarijuanaHashishFirstUseAge varchar(50) NULL,
	MarijuanaHashishLastUseAge varchar(50) NULL,
	MarijuanaHashishCurrentUse bit NOT NULL DEFAULT 0,
	MarijuanaHashishFrequency varchar(50) NULL,
	MarijuanaHashishAmount varchar(50) NULL,
	PCP bit NOT NULL DEFAULT 0,
	PCPFirstUseAge varchar(50) NULL,
	PCPLastUseAge varchar(50) NULL,
	PCPCurrentUse bit NOT NULL DEFAULT 0,
	PCPFrequency varchar(50) NULL,
	PCPAmount varchar(50) NULL,
	Prescription bit NOT NULL DEFAULT 0,
	PrescriptionDetail text NULL,
	PrescriptionFirstUseAge varchar(50) NULL,
	PrescriptionLastUseAge varchar(50) NULL,
	PrescriptionCurrentUse bit NOT NULL DEFAULT 0,
	PrescriptionFrequency varchar(50) NULL,
	PrescriptionAmount varchar(50) NULL,
	PrescriptionDescription varchar(100) NULL,
	OtherSubstance bit NOT NULL DEFAULT 0,
	OtherSubstanceDetail text NULL,
	OtherFirstUseAge varchar(50) NULL,
	OtherLastUseAge varchar(50) NULL,
	OtherDescription varchar(100) NULL,
	OtherCurrentUse bit NOT NULL DEFAULT 0,
	OtherFrequency varchar(50) NULL,
	OtherAmount varchar(50) NULL
)";
			// This CREATE has no existence check, so running the upgrade a second time fails here
			// even though the old columns are already gone.
			Common.CurrentDataProvider.ExecuteCommand(sql);

			// The identity column gets its clustered primary key in a separate step after the
			// table exists.
			sql = @"ALTER TABLE " + prefix+ @"BiopsychosocialSubstanceUseHistory ADD CONSTRAINT PK_BiopsychosocialSubstanceUseHistory PRIMARY KEY CLUSTERED (BiopsychosocialSubstanceUseHistoryID)";
			Common.CurrentDataProvider.ExecuteCommand(sql);

			// Added before the copy, so every copied EpisodeID must already be a row in the
			// prefixed Episode table and must not be null, or the INSERT below fails.
			sql = @"ALTER TABLE " + prefix + @"BiopsychosocialSubstanceUseHistory ADD CONSTRAINT	FK_BiopsychosocialSubstanceUseHistory_Episode FOREIGN KEY	(	EpisodeID) REFERENCES " + prefix + @"Episode (EpisodeID)";
            Common.CurrentDataProvider.ExecuteCommand(sql);

            // Runs only when the old columns were found above; on a database without them the new
            // table is left empty.
            if (dropSql != null)
            {
                // Old bit columns may hold NULL but the new ones are NOT NULL, so each is wrapped
                // in ISNULL(..., 0); for example, a row with SubstanceUseFather NULL and
                // SubstanceUseMother 1 arrives as 0 and 1. Text and age columns are copied as they
                // are. Columns not named here, such as AlcoholFirstUseAge or CocaineCurrentUse,
                // get NULL or their default 0. Each old row becomes one new row with a fresh
                // identity value.
                sql = "INSERT INTO " + prefix + @"BiopsychosocialSubstanceUseHistory (EpisodeID, SubstanceUseFather, SubstanceUseMother, SubstanceUseGrandparent, SubstanceUseSibling, SubstanceUseStepparent, SubstanceUseUncleAunt,
SubstanceUseSpouse, SubstanceUseChildren, SubstanceUseOtherFamily, SubstanceUseOtherFamilyDetail, NoHistory, ActiveAbuse,
EarlyFullRemission, EarlyPartialRemission, SustainedFullRemission, SustainedPartialRemission,
OutpatientAge, Outpatient, Inpatient, InpatientAge, TwelveStep, TwelveStepAge,
StoppedSelf, StoppedSelfAge, OtherTreatment, OtherTreatmentAge, OtherTreatmentDetail,
Alcohol, Amphetamines, Barbiturates, Cocaine, CrackCocaine,
Hallucinogens, Inhalants, Marijuana, PCP, Prescription,
PrescriptionDetail, OtherSubstance, OtherSubstanceDetail, Hangovers, Seizures,
Blackouts, Overdose, Withdrawal, Medical, Tolerance, LossOfControl,
SleepDisturbance, Assults, SuicideImpulse, RelationshipConflicts, Binges, JobLoss,
Arrests, OtherConsequence, OtherConsequenceDetail)
SELECT EpisodeID, ISNULL(SubstanceUseFather, 0), ISNULL(SubstanceUseMother, 0), ISNULL(SubstanceUseGrandparent, 0), ISNULL(SubstanceUseSibling, 0), ISNULL(SubstanceUseStepparent, 0), ISNULL(SubstanceUseUncleAunt, 0),
ISNULL(SubstanceUseSpouse, 0), ISNULL(SubstanceUseChildren, 0), ISNULL(SubstanceUseOtherFamily, 0), SubstanceUseOtherFamilyDetail, ISNULL(SubstanceUseNoHistory, 0), ISNULL(SubstanceUseActiveAbuse, 0),
ISNULL(SubstanceUseEarlyFullRemission, 0), ISNULL(SubstanceUseEarlyPartialRemission, 0), ISNULL(SubstanceUseSustainedFullRemission, 0), ISNULL(SubstanceUseSustainedPartialRemission, 0),
SubstanceUseOutpatientAge, ISNULL(SubstanceUseOutpatient, 0), ISNULL(SubstanceUseInpatient, 0), SubstanceUseInpatientAge, ISNULL(SubstanceUse12Step, 0), SubstanceUse12StepAge,
ISNULL(SubstanceUseStoppedSelf, 0), SubstanceUseStoppedSelfAge, ISNULL(SubstanceUseOtherTreatment, 0), SubstanceUseOtherTreatmentAge, SubstanceUseOtherTreatmentDetail,
ISNULL(SubstanceUseAlcohol, 0), ISNULL(SubstanceUseAmphetamines, 0), ISNULL(SubstanceUseBarbiturates, 0), ISNULL(SubstanceUseCocain, 0), ISNULL(SubstanceUseCrackCocain, 0),
ISNULL(SubstanceUseHallucinogens, 0), ISNULL(SubstanceUseInhalants, 0), ISNULL(SubstanceUseMarijuana, 0), ISNULL(SubstanceUsePCP, 0), ISNULL(SubstanceUsePrescription, 0),
SubstanceUsePrescriptionDetail, ISNULL(SubstanceUseOtherSubstance, 0), SubstanceUseOtherSubstanceDetail, ISNULL(SubstanceUseHangovers, 0), ISNULL(SubstanceUseSeizures, 0),
ISNULL(SubstanceUseBlackouts, 0), ISNULL(SubstanceUseOverdose, 0), ISNULL(SubstanceUseWithdrawal, 0), ISNULL(SubstanceUseMedical, 0), ISNULL(SubstanceUseTolerance, 0), ISNULL(SubstanceUseLossOfControl, 0),
ISNULL(SubstanceUseSleepDisturbance, 0), ISNULL(SubstanceUseAssults, 0), ISNULL(SubstanceUseSuicideImpulse, 0), ISNULL(SubstanceUseRelationshipConflicts, 0), ISNULL(SubstanceUseBinges, 0), ISNULL(SubstanceUseJobLoss, 0),
ISNULL(SubstanceUseArrests, 0), ISNULL(SubstanceUseOtherConsequence, 0), SubstanceUseOtherConsequenceDetail
FROM " + prefix + "BiopsychosocialHistory";
                // The copy is one INSERT ... SELECT statement, which SQL Server applies completely
                // or not at all.
                Common.CurrentDataProvider.ExecuteCommand(sql);

                // The drop comes last so the INSERT above can still read the old values; if the
                // copy throws, this line is never reached and the columns stay in place.
                sql = dropSql;
                Common.CurrentDataProvider.ExecuteCommand(sql);
            }
        }
        #endregion


		#region Diagnosis

		/// <summary>
		/// Holds two text values per entry, a medication type and a name, with no checks on either.
		/// </summary>
		private class MedicationImport
		{
			public string MedicationType { get; set; }

			public string Name { get; set; }
		}

		/// <summary>
		/// CsvHelper class map for Diagnosis: each Map call binds one property to a column named
		/// after that property by default. Diagnosis properties not listed here are neither read
		/// nor written through this map.
		/// </summary>
		public sealed class DiagnosisMap : CsvClassMap<Diagnosis>
		{
			public DiagnosisMap()
			{
                Map(m => m.DiagnosisNumber);
                Map(m => m.Description);
                Map(m => m.ICD9Code);
				Map(m => m.ICD10Code);				
			}
		}
		#endregion
	}
}
