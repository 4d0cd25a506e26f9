using System;

namespace DALLEVIK.i61850.EnumDefs
{
    /// <summary> Deprecated </summary>
    public enum ACTYP : int
    {
        /// <summary>
        /// Single-phase maps to 0 here, whereas the circuit and connection phase lists below use 1
        /// for single phase.
        /// </summary>
        SinglePhase = 0,
        ThreePhase = 1
    }

    /// <summary> Processing of Ajdust Command </summary>
    public enum ADJMSG : int
    {
        Completed = 0,
        Cancelled = 1,
        Newadjustments = 2,
        Underway = 3
    }

    /// <summary> Criticality </summary>
    public enum ALARMUGENCY : int
    {
        /// <summary>
        /// Values start at 1, so zero, the default of an unset field, matches no named member.
        /// </summary>
        Low = 1,
        Normal = 2,
        Urgent = 3
    }

    /// <summary> V or A angle identifier </summary>
    public enum ANGID : int
    {
        Va = 0,
        Vb = 1,
        Vc = 2,
        Aa = 3,
        Ab = 4,
        Ac = 5,
        Vab = 6,
        Vbc = 7,
        Vca = 8,
        VOther = 9,
        AOther = 10
    }

    /// <summary> Refers to either V or A at the analog input </summary>
    public enum ANGIDCMV : int
    {
        V = 0,
        A = 1,
        Other = 2
    }

    /// <summary> Operating mode of the array </summary>
    public enum ARRMODCTR : int
    {
        /// <summary>
        /// In these lists, 0 marks not applicable and 99 marks a vendor specific value, leaving
        /// room for more standard members in between.
        /// </summary>
        Notapplicable = 0,
        Maximumpowerpointtracking = 1,
        Powerlimitercontroller = 2,
        DCcurrentlimit = 3,
        Arrayvoltagecontrol = 4,
        // Vendor specific
        Other = 99
    }

    /// <summary> Status of the auto-reclose sequence </summary>
    public enum AUTORECST : int
    {
        /// <summary>
        /// Values start at 1, so an unset field holds zero, which names no status.
        /// </summary>
        Ready = 1,
        InProgress = 2,
        Successfull = 3
    }

    public enum AddCause : int
    {
        /// <summary>
        /// Each trailing comment repeats the member's own value.
        /// </summary>
        Unknown = 0,                  // 0
        NotSupported = 1,             // 1
        BlockedBySwitchingHierarchy = 2,// 2
        SelectFailed = 3,             // 3
        InvalidPosition = 4,          // 4
        PositionReached = 5,          // 5
        ParameterChangeInExecution = 6,// 6
        StepLimit = 7,                // 7
        BlockedByMode = 8,            // 8
        BlockedByProcess = 9,         // 9
        BlockedByInterlocking = 10,   // 10
        BlockedBySynchrocheck = 11,   // 11
        CommandAlreadyInExecution = 12,// 12
        BlockedByHealth = 13,         // 13
        OneOfNControl = 14,           // 14
        AbortionByCancel = 15,        // 15
        TimeLimitOver = 16,           // 16
        AbortionByTrip = 17,          // 17
        ObjectNotSelected = 18,       // 18
        ObjectAlreadySelected = 19,   // 19
        NoAccessAuthoriy = 20,        // 20
        EndedWithOverShoot = 21,      // 21
        AbortionDueToDevitaion = 22,  // 22
        AbortionByCommunicationLoss = 23,// 23
        BlockedByCommand = 24,        // 24
        None = 25,                    // 25
        InconsistentParameters = 26,  // 26
        LockedByOtherClient = 27,     // 27
    }

    public enum AuthenticationMechanism : int
    {
        /// <summary>
        /// None is 0, so an unset field reads as no authentication.
        /// </summary>
        None = 0,
        Weak = 1,
        Strong = 2
    }

    /// <summary> Battery type </summary>
    public enum BATTYP : int
    {
        Notapplicable = 0,
        LeadAcid = 1,
        NickelMetalHydrateNiMH = 2,
        NickelCadmiumNiCad = 3,
        Lithium = 4,
        CarbonZinc = 5,
        ZincChloride = 6,
        Alkaline = 7,
        RechargeableAlkaline = 8,
        SodiumSulpherNaS = 9,
        Flow = 10,
        // Vendor specific
        Other = 99
    }
    /// <summary> Actual behavior of node </summary>
    public enum BEH : int
    {
        /// <summary>
        /// Behaviour shares the numbers 1 to 5 with the mode list below, so a value can pass
        /// between them by cast without changing meaning.
        /// </summary>
        On = 1,
        Blocked = 2,
        Test = 3,
        TestBlocked = 4,
        Off = 5
    }

    /// <summary> Type of Boiler </summary>
    public enum BOILTYP : int
    {
        NotApplicable = 0,
        RegularBoiler = 1,
        CondensingBloiler = 2,
        Other = 99
    }

    /// <summary> Type of bearing </summary>
    public enum BRGTYP : int
    {
        General = 0,
        Generatorthrust = 1,
        Generatorguide = 2,
        Turbinethrust = 3,
        Turbineguide = 4,
        Combinedguideandthrust = 5,
        Gearbox = 6,
        Clutch = 7,
    }

    /// <summary> Calculation method for simplified POR </summary>
    public enum CALCMTHD : int
    {
        Press = 1,
        Min = 2,
        Max = 3,
        TotalMin = 4,
        TotalMax = 5,
        AVG = 6,
        SDV = 7,
    }

    /// <summary> CB operation capability </summary>
    public enum CBOPCAP : int
    {
        /// <summary>
        /// None is 1 rather than 0, so zero is not a valid capability.
        /// </summary>
        None = 1,
        Open = 2,
        CloseOpen = 3,
        OpenCloseOpen = 4,
        CloseOpenCloseOpen = 5,
    }

    /// <summary> Check requirement </summary>
    public enum CHECK : int
    {
        /// <summary>
        /// Both equals 3, which is SynchoCheck and InterlockCheck OR'd together, though the type is
        /// not marked as flags.
        /// </summary>
        NoCheck = 0,
        SynchoCheck = 1,
        InterlockCheck = 2,
        Both = 3,
    }

    /// <summary> Deprecated. Specifies the operating mode for cogeneration </summary>
    public enum CHPOPMOD : int
    {
        Notapplicable = 0,
        Heatproductiondriven = 1,
        Electricalgenerationdriven = 2,
        Combinedheatandgenerationdriven = 3,
        // Vendor specific
        Other = 99
    }

    /// <summary> Circuit phases </summary>
    public enum CKTPHS : int
    {
        Notapplicable = 0,
        SinglePhase = 1,
        ThreePhase = 2,
        Delta = 3,
        Wye = 4,
        WyeGrounded = 5,
        // Vendor specific
        Other = 99
    }
    /// <summary> Qualifier for pulsd or persisted control operation </summary>
    public enum CMDQual : int
    {
        Pulse = 0,
        Persistent = 1
    }

    /// <summary> Type of Commutation </summary>
    public enum CMUTTYP : int
    {
        LineCommutated = 0,
        SelfCommutated = 1
    }

    public enum CMV_ANGREF : int
    {
        /// <summary>
        /// These values match the analog input reference list above member for member, so values
        /// cast between the two keep their meaning.
        /// </summary>
        V = 0,
        A = 1,
        Other = 2
    }

    /// <summary> Enumerate the available controllable power generation ancillary services types. </summary>
    public enum CNTTANCIL : int
    {
        Notapplicable = 0,
        LoadFollowing = 1,
        ImmediaterServe = 2,
        OperatinalReserve = 3,
        Baseload = 4,
        BlackStart = 5,
        // Vendor specific
        Other = 99
    }

    /// <summary> Connection type of DER to point of common coupling or feeder </summary>
    public enum CONNTYP : int
    {
        Notapplicable = 0,
        Singlephase = 1,
        Splitphase = 2,
        Threephasedelta = 3,
        Threephasewye = 4,
        Threephasewyegrounded = 5,
        Threephase3wireinvertertype = 6,
        Threephase4wireinvertertype = 7,
        // Vendor specific
        Other = 99
    }

    /// <summary> Type of Convert </summary>
    public enum CONVTYP : int
    {
        Notapplicable = 0,
        ACtoDC = 1,
        ACtoACtoDC = 2,
        ACtoDCtoDC = 3,
        // Vendor specific
        Other = 99
    }

    /// <summary> Type of cooling </summary>
    public enum COOLTYP : int
    {
        Notapplicable = 0,
        Passiveaircoolingheatsink = 1,
        Forcedaircoolingfanheatsink = 2,
        Fluidcoolingwater = 3,
        Heatpipe = 4,
        // Vendor specific
        Other = 99
    }

    /// <summary> Control model </summary>
    public enum ControlModel : int
    {
        /// <summary>
        /// StatusOnly is 0, so an unset field reads as not operable; NotAControl is 5, outside the
        /// numbering of the other members.
        /// </summary>
        StatusOnly = 0,
        DirectWithNormalSecurity = 1,
        SBOWithNormalSecutiry = 2,
        DirectWithEnhancedSecurity = 3,
        SBOWithEnhancedSecurity = 4,
        NotAControl = 5
    }

    /// <summary> Type of dam </summary>
    public enum DAMTYP : int
    {
        Concretestructure = 1,
        Stonecore = 2,
        Earthcore = 3,
        Mixedorspecialdesign = 4
    }

    /// <summary> 
    /// Specific states for double point.
    /// </summary>
    public enum DBPOS : int
    {
        /// <summary>
        /// Zero is the intermediate state, so an unset field reads as intermediate, not as off.
        /// </summary>
        Intermediatestate = 0,
        Off = 1,
        On = 2,
        BadState = 3
    }

    /// <summary> Type of DER </summary>
    public enum DERTYP : int
    {
        Notapplicable = 0,
        Dieselgasengine = 1,
        Turbineengine = 2,
        Stirlingengine = 3,
        Storage = 4,
        PV = 5,
        Fuelcell = 6,
        // Vendor specific
        Other = 99
    }

    /// <summary> Direction detected </summary>
    public enum DIR : int
    {
        Unknown = 0,
        Forwared = 1,
        Backward = 2,
        Both = 3,
    }

    /// <summary> Supported mode of directional relays </summary>
    public enum DIRMOD : int
    {
        NonDirectional = 1,
        Forward = 2,
        Reverse = 3,
    }

    /// <summary> Type of energy converter </summary>
    public enum ENGYCONVTYP : int
    {
        Notapplicable = 0,
        Gasturbine = 1,
        Fuelcell = 2,
        Reciprocatingengine = 3,
        // Vendor specific
        Other = 99
    }

    /// <summary> Mode for fail of CB </summary>
    public enum FAILMOD : int
    {
        /// <summary>
        /// Here vendor specific is 4, directly after the last standard member, not 99.
        /// </summary>
        Current = 1,
        BreakerStatus = 2,
        BothCurrentAndBreakerStatus = 3,
        // Vendor specific
        Other = 4
    }

    /// <summary> Indicate if the fan is active </summary>
    public enum FANCTL : int
    {
        Inactive = 1,
        Stage1 = 2,
        Stage2 = 3,				
        Stage3 = 4
    }

    /// <summary> Deprecated. Filter type </summary>
    public enum FILTYP : int
    {
        LowPass = 1,
        HighPass = 2,
        BandPass = 3,
        BandStopNotch = 4
    }

    /// <summary> Type of loop of the fault </summary>
    public enum FLTLOOP : int
    {
        /// <summary>
        /// Vendor specific is 7, directly after the six phase loops, not 99.
        /// </summary>
        PhaseAtoGround = 1,
        PhaseBtoGround = 2,
        PhaseCtoGround = 3,
        PhaseAtoB = 4,
        PhaseBtoC = 5,
        PhaseCtoA = 6,
        // Vendor specific
        Other = 7
    }

    /// <summary> Fuel delivery type </summary>
    public enum FUELDELTYP : int
    {
        Notapplicable = 0,
        Passive = 1,
        Pump = 2,
        // Vendor specific
        Other = 99
    }

    /// <summary> Deprecated. Status of generation unit </summary>
    public enum GNOPST : int
    {
        Notapplicable = 0,
        Notoperating = 1,
        Operating = 2,
        Startingup = 3,
        Shuttingdown = 4,
        Atdisconnectlevel = 5,
        kWramping = 6,
        kVarramping = 7,
        // Vendor specific
        Other = 99
    }

    /// <summary> Generating unit 'state' </summary>
    public enum GNST : int
    {
        Stopped = 1,
        Stopping = 2,
        Started = 3,
        Starting = 4,
        Disabled = 5
    }

    /// <summary> Type of generating (or energy storage) unit </summary>
    public enum GNTYP : int
    {
        Notapplicable = 0,
        Rotating = 1,
        Inverter = 2,
        // Vendor specific
        Other = 99
    }

    /// <summary> Selected grid forming control mode </summary>
    public enum GRIDMOD : int
    {
        Notapplicable = 0,
        CurrentsourceinverterCSI = 1,
        VoltagecontrolledvoltagesourceinverterVCVSI = 2,
        CurrentcontrolledvoltagesourceinverterCCVSI = 3,
        // Vendor specific
        Other = 99
    }

    /// <summary> Actual operating grid mode </summary>
    public enum GRIDMODE : int
    {
        Normalconditionsnormalfrequencyandvoltage = 1,
        Islandedvaryingfrequencyandorvoltage = 2,
        Localsupplynoexternalnetworkavailable = 3,
    }

    /// <summary> Deprecated. . Operating status in relation to grid operation status </summary>
    public enum GRIDOPST : int
    {
        Normalconditionsnodisturbance = 1,
        Disturbedabnormalfrequencyandorvoltagelevel = 2,
        PSScontrolPSScontrolleroverride = 3,
    }

    /// <summary> DC grounding connection </summary>
    public enum GRNDCONN : int
    {
        Notapplicable = 0,
        Positiveground = 1,
        Negativeground = 2,
        Notgrounded = 3,
        // Vendor specific
        Other = 99
    }

    /// <summary>  Validity </summary>
    public enum HEALTH : int
    {
        /// <summary>
        /// Values start at 1, so an unset field matches no health level.
        /// </summary>
        Ok = 1,
        Warning = 2,
        Alarm = 3
    }

    /// <summary> Type of Heat Storage </summary>
    public enum HEATSTOTYP : int
    {
        Notapplicable = 0,
        Heatingwater = 1,
        Latentheataccumulator = 2,
        // Vendor specific
        Other = 99
    }

    /// <summary> Heat medium type </summary>
    public enum HEATTYP : int
    {
        Notapplicable = 0,
        Water = 1,
        Steam = 2,
        Air = 3,
		
		//vendor specific
        Other = 99
    }

    /// <summary> Harmonics reference type </summary>
    public enum HVID : int
    {
        /// <summary>
        /// This list and the next one carry the same names and numbers, so values cast between them
        /// keep their meaning.
        /// </summary>
        Fundamental = 0,
        Rms = 1,
        Absolute = 2,
    }

    /// <summary> Harmonics reference type </summary>
    public enum HVREF : int
    {
        Fundamental = 0,
        Rms = 1,
        Absolute = 2,
    }

    /// <summary> Hydraulic control mode </summary>
    public enum HYDRCTLMOD : int
    {
        Offnojointcontrol = 1,
        Upperwaterlevelsetpointcontrolmode = 2,
        Totalflowsetpointcontrolmode = 3
    }

    /// <summary> Type of Input Fuel </summary>
    public enum INFUELTYP : int
    {
        Notapplicable = 0,
        Fossilfuel = 1,
        A = 2,
        // Vendor specific
        Other = 99
    }

    /// <summary> Type of input wave filter </summary>
    public enum INWAVTYP : int
    {
        Notapplicable = 0,
        None = 1,
        EMIfilter = 2,
        Linefilter = 3,
        EMILineFilter = 4,				
        UnifiedPowerFactor = 5,
        // Vendor specific
        Other = 99
    }

    /// <summary> Isolation type </summary>
    public enum ISOTYP : int
    {
        Notapplicable = 0,
        Powerfrequencytransformerisolated = 1,
        Hifrequencytransformerisolated = 2,
        Nonisolatedgrounded = 3,
        NonisolatedisolatedDCsource = 4,
        // Vendor specific
        Other = 99
    }

    /// <summary> Level trigger mode </summary>
    public enum LEVMOD : int
    {
        /// <summary>
        /// Vendor specific is 4, not 99.
        /// </summary>
        PositiveOrRising = 1,
        NegativeOrFalling = 2,
        Both = 3,
        // Vendor specific
        Other = 4
    }

    /// <summary> Line-Bus reclosing is permitted (Live Dead Mode) </summary>
    public enum LIVDEAMOD : int
    {
        DeadLineDeadBus = 1,
        LiveLineDeadBus = 2,
        DeadLineLiveBus = 3,
        DeadLineDeadBusORLiveLineDeadBus = 4,
        DeadLineDeadBusORDeadLineLiveBus = 5,
        LiveLineDeadBusORDeadLineLiveBus = 6,
        DeadLineDeadBusORLiveLineDeadBusORDeadLineLiveBus = 7
    }

    /// <summary> Low Medium High </summary>
    public enum LOWMEDHIGH : int
    {
        Low = 1,
        Medium = 2,
        High = 3
    }

    public enum LastApplError : int
    {
        /// <summary>
        /// NoError is 0, so an unset field reads as no error.
        /// </summary>
        NoError = 0,
        Unknown = 1,
        TimeoutTestFailed = 2,
        OperatorTestFailed = 3
    }

    /// <summary> Cooling medium </summary>
    public enum MATTYP : int
    {
        Notapplicable = 0,
        Air = 1,
        Water = 2,
        Steam = 3,
        Oil = 4,
        // Vendor specific
        Other = 99
    }
    /// <summary> PV module configuration type </summary>
    public enum MDULCFGTYP : int
    {
        UnknownNotapplicable = 0,
        Flatplate = 1,
        Concentrating = 2,
        // Vendor specific
        Other = 99
    }

    /// <summary> Mode value </summary>
    public enum MOD : int
    {
        /// <summary>
        /// Mode shares its values with the behaviour list above.
        /// </summary>
        On = 1,
        Blocked = 2,
        Test = 3,
        TestBlocked = 4,
        Off = 5
    }

    /// <summary> SI prefix rules (SI Prefix - Factor - Rule) </summary>
    public enum MULTIPLIER : int
    {
        /// <summary>
        /// Each value is the power of ten for its prefix; for example k is 3, so a raw value of 2.5
        /// with multiplier k stands for 2.5 times 10 to the 3, that is 2500.
        /// </summary>
        y = -24,
        z = -21,
        a = -18,
        f = -15,
        p = -12,
        n = -9,
        mu = -6, 
        m = -3,
        c = -2,
        d = -1,
        /// <summary>
        /// Zero leaves the value unscaled, which is also what an unset field means.
        /// </summary>
        NoMultiplier = 0,
        da = 1,
        h = 2,
        k = 3,
        M = 6,
        G = 9,
        T = 12,
        P = 15,
        E = 18,
        Z = 21,
        Y = 24
    }

    /// <summary> Supported operating mode </summary>
    public enum OPMODRECT : int
    {
        Currentcontrolmode = 1,
        Voltagecontrolmode = 2,
        Activepowercontrolpode = 3
    }

    public enum ORCat : int
    {
        /// <summary>
        /// NotSupported is 0, so an unset originator category reads as not supported.
        /// </summary>
        NotSupported = 0,
        BayControl = 1,
        StationControl = 2,
        RemoteControl = 3,
        AutomaticBay = 4,
        AutomaticStation = 5,
        AutomaticRemote = 6,
        Maintenance = 7,
        Process = 8
    }

    /// <summary> Output AC filter type </summary>
    public enum OUTFILTYP : int
    {
        Notapplicable = 0,
        None = 1,
        SeriesfilterL = 2,
        ParallelfilterLC = 3,
        SeriesParallelLCL = 4,
        // Vendor specific
        Other = 99
    }

    /// <summary> Fuel type </summary>
    public enum OUTFUELTYP : int
    {
        Notapplicable = 0,
        Hydrogen = 1,
        Reformate = 2,
        // Vendor specific
        Other = 99
    }

    /// <summary> Identity (A, B, C, or N) of the phase to which the measured, magnitude is assigned </summary>
    public enum PHSID : int
    {
        /// <summary>
        /// Only A, B and C are listed, although the summary also names N.
        /// </summary>
        A = 0,
        B = 1,
        C = 2
    }

    /// <summary> Defines if the controller will do P,I, D or combination (for firmware developers, this is call mode) </summary>
    public enum PIDALG : int
    {
        P = 1,
        I = 2,
        D = 3,
        PI = 4,
        PD = 5, 
        ID = 6,
        PID = 7
    }

    /// <summary> Indicate if the fan is active (Pump Control) </summary>
    public enum PMPCTL : int
    {
        Inactive = 1,
        Stage1 = 2,
        Stage2 = 3,
        Stage3 = 4				
    }

    /// <summary> Number of pollarity </summary>
    public enum POLQTY : int
    {
        None = 1,
        ZeroSequenceCurrent = 2,
        ZeroSequenceVoltage = 3,
        NegativeSequenceVoltage = 4,
    }

    /// <summary> Indicate the direction of the movement </summary>
    public enum POSCHG : int
    {
        StopMovment = 1,
        RaiseIncrease = 2,
        LowerDecrease = 3,
    }

    public enum POWCAP : int
    {
        None = 1,
        Close = 2,
        Open = 3,
        CloseandOpen = 4
    }


    /// <summary> Type of Process </summary>
    public enum PROCTYP : int
    {
        Notapplicable = 0,
        Steamreforming = 1,
        Partialoxidation = 2,
        Autothermalreforming = 3,
        // Vendor specific
        Other = 99
    }

    /// <summary> Posible value range </summary>
    public enum RANGE : int
    {
        /// <summary>
        /// Normal is 0, so an unset field reads as normal range.
        /// </summary>
        Normal = 0,
        High = 1,
        Low = 2,
        HighHigh = 3,
        LowLow = 4
    }

    /// <summary> Specifies what data is preserved and what is thrown away when a `RingCapturedDataset` containing more values that the buffer can handle is to be saved </summary>
    public enum RCDMOD : int
    {
        /// <summary>
        /// Values start at 1, so zero names no mode.
        /// </summary>
        Overwriteexistingvalues = 1,
        Stopwhenfullorsaturated = 2
    }
    public enum RESTRAINTMODE : int
    {
        /// <summary>
        /// The values match the restraint mode list below member for member, so casts between the
        /// two keep their meaning.
        /// </summary>
        None = 1,
        SecondHarmonic = 2,
        FithHarmonic = 3,
        SecondAnd5thHarmonic = 4,
        Waveformanalysis = 5,
        SecondHarmonicandwaveformanalysis = 6,
        // Vendor specific
        Other = 7
    }

    /// <summary> Controls if or how the relay uses the current or the breaker status to determine the breaker (CB) status </summary>
    public enum RETRMOD : int
    {
        /// <summary>
        /// OtherChecks at 6 takes the vendor specific place, directly after the standard members,
        /// not 99.
        /// </summary>
        Off = 1,
        WithoutCheck = 2,
        WithCurrentCheck = 3,
        WithBreakerStatusCheck = 4,
        WithCurrentandBreakerStatusCheck = 5,
        OtherChecks = 6 //vendor specified
    }

    /// <summary> Restraint mode </summary>
    public enum RSTMOD : int
    {
        None = 1,
        Harmonic2 = 2,
        Harmonic5 = 3,
        Harmonic2and5 = 4,
        WaveformAnalysis = 5,
        WaveformAnalysisAndHarmonic2 = 6,
        // Vendor specific
        Other = 7
    }

    /// <summary> Operating mode of reverse power protection </summary>
    public enum RVAMOD : int
    {
        Off = 1,
        On = 2
    }

    public enum SBOClass : int
    {
        /// <summary>
        /// OperateOnce is 0, so an unset field reads as operate once.
        /// </summary>
        OperateOnce = 0,
        OperateMany = 1
    }

    /// <summary> Category of schedule </summary>
    public enum SCHDCAT : int
    {
        Notapplicable = 0,
        Manual = 1,
        Regualr = 2,
        Backup = 3,
        Emergency = 4,
        Maintenance = 5,
        // Vendor specific
        Other = 99
    }

    /// <summary> Type of Schedule </summary>
    public enum SCHDTYP : int
    {
        Notapplicable = 0,
        Energy = 1,
        Regulating = 2,
        Loadfollowing = 3,
        Contingencyreservespinning = 4,
        Contingencyreservesupplemental = 5,
        Emergencyreserve = 6,
        Emissionreserve = 7,
        Frequencyresponse = 8,
        Energybalancing = 9,
        Reactivepower = 10,
        Blackstart = 11,
        Emergencyislanding = 12,
        // Vendor specific
        Other = 99
    }

    /// <summary> Supported signaling schemes </summary>
    public enum SCHTYP : int
    {
        None = 1,
        Intertrip = 2,
        PermissiveUnderreach = 3,
        PermissiveOverreach = 4,
        Blocking = 5
    }

    public enum SEQDIR : int
    {
        /// <summary>
        /// ABC is 0, so an unset field reads as ABC phase sequence.
        /// </summary>
        ABC = 0,
        CBA = 1
    }

    public enum SEQT : int
    {
        PosNegZero = 0,
        DirQuadZero = 1
    }

    /// <summary> Setting external name of implemented  </summary>
    public enum SETCHARACT : int
    {
        /// <summary>
        /// None is 0, so an unset field reads as no characteristic.
        /// </summary>
        None = 0,
        ANSIExtremlyInverse = 1,
        ANSIVeryInverse = 2,
        ANSINormalInverse = 3,
        ANSIModerateInverse = 4,
        ANSIDefiniteTime = 5,
        LongTimeExtremelyInverse = 6,
        LongTimeVeryInverse = 7,
        LongTimeInverse = 8,
        IECNormalInverse = 9,
        IECVeryInverse = 10,
        IECInverse = 11,
        IECExtremelyInverse = 12,
        IECShortTimeInverse = 13,
        IECLongTimeInverse = 14,
        IECDefiniteTime = 15,
        /// <summary>
        /// Value 16 sits between the definite time and curve members; 17 to 32 and 33 to 48 are
        /// numbered runs of sixteen.
        /// </summary>
        Reserved = 16,
        Polynom1 = 17,
        Polynom2 = 18,
        Polynom3 = 19,
        Polynom4 = 20,
        Polynom5 = 21,
        Polynom6 = 22,
        Polynom7 = 23,
        Polynom8 = 24,
        Polynom9 = 25,
        Polynom10 = 26,
        Polynom11 = 27,
        Polynom12 = 28,
        Polynom13 = 29,
        Polynom14 = 30,
        Polynom15 = 31,
        Polynom16 = 32,
        Multiline1 = 33,
        Multiline2 = 34,
        Multiline3 = 35,
        Multiline4 = 36,
        Multiline5 = 37,
        Multiline6 = 38,
        Multiline7 = 39,
        Multiline8 = 40,
        Multiline9 = 41,
        Multiline10 = 42,
        Multiline11 = 43,
        Multiline12 = 44,
        Multiline13 = 45,
        Multiline14 = 46,
        Multiline15 = 47,
        Multiline16 = 48
    }

    /// <summary> Severity of alarm detected by LN(when generated) </summary>
    public enum SEV : int
    {
        /// <summary>
        /// Unknown is 0, so an unset field reads as unknown severity.
        /// </summary>
        Unknown = 0,
        Critical = 1,
        Major = 2,
        Minor = 3,
        Warning = 4
    }

    public enum SHOPCAP : int
    {
        /// <summary>
        /// Open and Close are numbered in the opposite order from the power capability list above,
        /// where Close is 2 and Open is 3, so values must not be cast between the two lists.
        /// </summary>
        None = 1,
        Open = 2,
        Close = 3,
        OpenAndClose = 4
    }
}
