using System;
using DALLEVIK.i61850.EnumDefs;

namespace DALLEVIK.i61850.EnumDefs
{
	/// <summary>
	/// The enumerated list below can is defined as the allowed values for CDC typed "CST"
	/// </summary>
	public enum SIUNIT 
	{
		/// <summary>
		/// Members are numeric codes. Each explicit value restarts the count, so Steradian is 11,
		/// Pascal 39 and RadianPerSecond 54, and 0, 12-20, 40 and 55-60 have no name.
		/// </summary>
		NoUnit = 1,
		Meter,
		Kilogram,
		Second,
		Ampere,
		Kelvin,
		Mole,
		Candela,
		Degree,
		Radian,
		Steradian,
		/// <summary>
		/// Each explicit value fixes the members after it. Inserting a member above one shifts
		/// every implicit code that follows it.
		/// </summary>
		Gray = 21,
		Becquerel,
		DegreeCelsius,
		Seivert,
		Farad,
		Coulomb,
		Siemens,
		Henry,
		Volt,
		Ohm,
		Joule,
		Newton,
		Hertz,
		Lux,
		Lumen,
		Weber,
		Tesla,
		Watt,
		Pascal,
		SquareMeter = 41,
		CubicMeter,
		MeterPerSecond,
		MetersPerSecondSquared,
		CubicMeterPerSecond,
		MeterPerCubicMeter,
		KilogramMeter,
		KilogramPerCubicMeter,
		MeterSquarePerSecond,
		WattPerMeterKelvin,
		JourlePerKelvin,
		PartsPerMillion,
		RotationsPerSecond,
		RadianPerSecond,
		VoltAmpere = 61,
		/// <summary>
		/// Watts is 62 and is a separate code from Watt, which is 38.
		/// </summary>
		Watts,
		VoltAmpereReactive,
		Phi,
		CosPhi,
		VoltSeconds,
		VoltSquare,
		AmpSecond,
		AmpSquare,
		AmpSquareSecond,
		AmpSquareHour,
		WattHours,
		VoltAmpereReactiveHours,
		VoltsPerHertz,
		HertzPerSecond,
		Char,
		CharPerSecond,
		KgmSquared,
		dB,
		JoulesPerWattHour,
		WattsPerSecond,
		lPerSecond,
		dBm
	}

	/// <summary>
	/// The enumerated list below can is defined as the allowed values for CDC typed "CST"
	/// </summary>
	public enum SPTMSG 
	{ 
		/// <summary>
		/// No member is assigned a value, so the codes run 0 to 16 and a default or zeroed value
		/// reads as Endednormally.
		/// </summary>
		Endednormally,
		Endedwithovershoot,
		Cancelledmeasurementwasdeviating,
		Cancelledlossofcommunicationwithdispatchcenter,
		Cancelledlossofcommunicationwithlocalareanetwork,
		Cancelledlossofcommunicationwiththelocalinterface,
		Cancelledtimeout,
		Cancelledvoluntarily,
		Cancellednoisyenvironments,
		Cancelledmaterialfailure,
		Cancellednewsetpointrequest,
		Cancelledimproperenvironmentblockage,
		Cancelledstabilitytimewasreached,
		Cancelledimmobilisationtimewasreached,
		Cancelledequipmentwasinthewrongmode,
		/// <summary>
		/// Unknowncause (15) and Unknowncauses (16) are distinct codes.
		/// </summary>
		Unknowncause,
		Unknowncauses
	}

	/// <summary>
	/// The enumerated list below can is defined as the allowed values for CDC typed "CST"
	/// </summary>
	public enum STATUSENUM 
	{
		/// <summary>
		/// Counting starts at 1, so default(STATUSENUM) is 0, which has no name. The same holds for
		/// every enum here that starts at 1.
		/// </summary>
		Off=1,
		Acknowledged,
		Warning,
		Active
	}

	/// <summary>
	/// The enumerated list below can is defined as the allowed values for CDC typed "CST"
	/// </summary>
	public enum SWOPCAP 
	{ 
		None=1,
		Open,
		Close,
		OpenandClose
	}

	/// <summary>
	/// The enumerated list below can is defined as the allowed values for CDC typed "CST"
	/// </summary>
	public enum SWTYP 
	{ 
		Notapplicable,
		FieldEffectTransistor,
		InsulatedGateBipolarTransistor,
		Thyristor,
		GateTurnOffThyristor,
		/// <summary>
		/// Other is set to 99, leaving 5-98 unnamed. Notapplicable is 0 and is the default.
		/// </summary>
		Other=99
	}

	/// <summary>
	/// The enumerated list below can is defined as the allowed values for CDC typed "CST"
	/// </summary>
	public enum SWTYP_0 
	{ 
		LoadBreak = 1,
		Disconnector,
		EarthingSwitch,
		HighSpeedEarthingSwitch
	}

	/// <summary>
	/// The enumerated list below can is defined as the allowed values for CDC typed "CST"
	/// </summary>
	public enum TAGTYPE 
	{ 
		/// <summary>
		/// Codes run 0 to 5, and the trailing comma adds no member.
		/// </summary>
		Notapplicable,
		Outofservice,
		Holddonotoperate,
		Localoperationselected,
		OutLocal,
		HoldLocal,
	}

	/// <summary>
	/// The enumerated list below can is defined as the allowed values for CDC typed "CST"
	/// </summary>
	public enum TCMD 
	{
		/// <summary>
		/// Stop is 0 and so is the default command. Reseverd is 3.
		/// </summary>
		Stop,
		Lower,
		Higher,
		Reseverd
	}

	/// <summary>
	/// The enumerated list below can is defined as the allowed values for CDC typed "CST"
	/// </summary>
	public enum TIMEPERIOD 
	{ 
		Hourly=1,
		Daily,
		Weeekly,
		Montly
	}

	/// <summary>
	/// The enumerated list below can is defined as the allowed values for CDC typed "CST"
	/// </summary>
	public enum TPTYPE 
	{
		/// <summary>
		/// Codes run from 1 (IP) to 15 (VLANID), and member order fixes each code.
		/// </summary>
		IP=1,
		IPSUBNET,
		IPGATEWAY,
		OSINSAP,
		OSITSEL,
		OSISSEL,
		OSIPSEL,
		OSIAPTitle,
		OSIAPInvoke,
		OSIAEQualifier,
		OSIAEInvoke,
		MACAddress,
		APPID,
		VLANPRIORITY,
		VLANID
	}

	/// <summary>
	/// The enumerated list below can is defined as the allowed values for CDC typed "CST"
	/// </summary>
	public enum TRGMOD 
	{ 
		Internal=1,
		External,
		Both
	}

	/// <summary>
	/// The enumerated list below can is defined as the allowed values for CDC typed "CST"
	/// </summary>
	public enum TRKTYP 
	{ 
		/// <summary>
		/// As in SWTYP, Notapplicable is 0 and Other is 99.
		/// </summary>
		Notapplicable,
		Fixednotracking,
		Singleaxis,
		Dualaxis,
		Other=99
	}

	/// <summary>
	/// The enumerated list below can is defined as the allowed values for CDC typed "CST"
	/// </summary>
	public enum TRMOD 
	{ 
		ThreePhaseStripping=1,
		OneorThreePhaseStripping,
		Specific
	}

	/// <summary>
	/// The enumerated list below can is defined as the allowed values for CDC typed "CST"
	/// </summary>
	public enum TYP
	{ 
		Notapplicable,
		Array,
		SubArray,
		String,
		Module,
		Plant,
		Other=99
	}

	/// <summary>
	/// The enumerated list below can is defined as the allowed values for CDC typed "CST"
	/// </summary>
	public enum TYPFUS 
	{ 
		Notapplicable,
		Timedelayfuseslowblowexplosionfuse,
		Timedelayfusefastblowexplosionfuse,
		Fastactingcurrentlimitingfuse,
		Veryfastacting,
		Other=99
	}

	/// <summary>
	/// The enumerated list below can is defined as the allowed values for CDC typed "CST"
	/// </summary>
	public enum TYPRSCRV 
	{ 
		None = 1,
		DefinitTimeDelayedReset,
		InverseReset
	}

	/// <summary>
	/// The enumerated list below can is defined as the allowed values for CDC typed "CST"
	/// </summary>
	public enum UNBLKMOD 
	{ 
		Off=1,
		Permanent,
		TimeWindow
	}

	/// <summary>
	/// The enumerated list below can is defined as the allowed values for CDC typed "CST"
	/// </summary>
	public enum UNTOPMOD 
	{ 
		Generatingmode = 1,
		Synchronouscondensermode,
		Pumpingmode
	}

	/// <summary>
	/// The enumerated list below can is defined as the allowed values for CDC typed "CST"
	/// </summary>
	public enum UNTOPST 
	{ 
		Blockedfromoperationdisabled = 1,
		Stoppedneedscontrolsequencetostart,
		Startingstartupinprogress,
		Generatorenergised,
		Synchronisednormalconditions,
		Stoppingshutdowninprogress,
		Creepingslowmovement,
		Standbystoppedbutreadyforstart
	}

	/// <summary>
	/// The enumerated list below can is defined as the allowed values for CDC typed "CST"
	/// </summary>
	public enum VREGTYP 
	{ 
		Notapplicable,
		Regulatedoutputfixedvoltage,
		Regulatedoutputvariablevoltage,
		Filteredoutputloaddependent,
		Unregulatedandunfiltered,
		Other=99
	}

	/// <summary>
	/// The enumerated list below can is defined as the allowed values for CDC typed "CST"
	/// </summary>
	public enum WEIMOD 
	{ 
		Off=1,
		Operate,
		Echo,
		EchoAndOperate
	}
}
