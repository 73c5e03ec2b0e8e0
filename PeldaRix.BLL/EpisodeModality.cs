/*
 * Defines an episode modality entry that links a Provider with modality text, a CPT code and a
 * frequency with its unit, plus its collection type. Setters raise PropertyHasChanged only when
 * the value differs. AddBusinessRules sets per-field length limits.
 */
using System;
using System.Data.Common;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Validation;

namespace PeldaRix.BLL
{
	[Serializable()]
	public class EpisodeModalityCollection : BusinessList<EpisodeModality>
	{

	}

	[Serializable()]
	public class EpisodeModality : BusinessObject<EpisodeModality>
	{
		private int _episodeModalityID;
		private Provider _provider;
		private string _modality;
		private string _cPTCode;
		/// <summary>
		/// Frequency is a nullable number read together with FrequencyUnit; no rule requires one
		/// when the other is set.
		/// </summary>
		private short? _frequency;
		private string _frequencyUnit;

		public override object GetPrimaryKey()
		{
			return _episodeModalityID;
		}

		public int EpisodeModalityID => _episodeModalityID;


        public Provider Provider
		{
			get { return _provider; }
			set
			{
				if (value != _provider)
				{
					_provider = value;
					PropertyHasChanged("Provider");
				}
			}
		}

		public string Modality
		{
			get { return _modality; }
			set
			{
				if (value != _modality)
				{
					_modality = value;
					PropertyHasChanged("Modality");
				}
			}
		}

		public string CPTCode
		{
			get { return _cPTCode; }
			set
			{
				if (value != _cPTCode)
				{
					_cPTCode = value;
					PropertyHasChanged("CPTCode");
				}
			}
		}

		public short? Frequency
		{
			get { return _frequency; }
			set
			{
				if (value != _frequency)
				{
					_frequency = value;
					PropertyHasChanged("Frequency");
				}
			}
		}

		public string FrequencyUnit
		{
			get { return _frequencyUnit; }
			set
			{
				if (value != _frequencyUnit)
				{
					_frequencyUnit = value;
					PropertyHasChanged("FrequencyUnit");
				}
			}
		}

		/// <summary>
		/// Limits are Modality 200, CPTCode 50 and FrequencyUnit 100 characters; Provider and
		/// Frequency have no rule here.
		/// </summary>
		protected override void AddBusinessRules()
		{
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Modality", 200));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CPTCode", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("FrequencyUnit", 100));
		}
	}
}
