namespace PowerDataStructure
{
    using System;    
    
    /// <summary>
    /// enumerate the SoC power states, (SoC in on and functional when 'on' is asserted)
    /// </summary>
    [Flags]
    public enum PgState
    {
        On = 0,
        Off = 0x01,
        /// <summary>
        /// Marks this member as the state that has no associated name; On is zero, so it cannot be
        /// tested with HasFlag, which is true for every value.
        /// </summary>
        [Unknown]
        Unknown = 0x02
    }

    /// <summary>
    /// Unknown is zero, so HasFlag(Unknown) is true for any value; compare with == instead.
    /// </summary>
    [Flags]    
    public enum PowerSource
    {
        Unknown = 0,
        Ac = 0x01,
        Dc = 0x02,
        AcDc = 0x04,
        G3 = 0x08,
        /// <summary>
        /// NumValues is one bit above the highest source (0x10 after 0x08) and is not a power
        /// source itself.
        /// </summary>
        NumValues = 0x10
    }
    
    /// <summary>
    /// define the types of platforms under test (power requirements are different)
    /// </summary>
    [Flags]
    public enum PlatformType
    {
        /// <summary>
        /// None has no HasBattery setting, so it reads as true by the attribute's default.
        /// </summary>
        [FieldName("None")]
        None = 0x00,
        [FieldName("Mobile", HasBattery = true)]
        Mobile = 0x01,
        [FieldName("Desktop", HasBattery = false)]
        Desktop = 0x02,
        /// <summary>
        /// Same value 0x04 as ServerWorkstation, so Enum.GetName and ToString may return either
        /// name; both fields carry the same FieldName so lookups agree.
        /// </summary>
        [FieldName("Server/Workstation", HasBattery = false)]
        [Obsolete("Use 'ServerWorkstation' instead")]
        ServerWorstation = 0x04,
        [FieldName("Server/Workstation", HasBattery = false)]
        ServerWorkstation = 0x04,
        [FieldName("All in One", HasBattery = false)]
        Bga = 0x08,
        [FieldName("Tablet", HasBattery = true)]
        Tablet = 0x10,
        /// <summary>
        /// One bit above Tablet (0x20 after 0x10), so NumValues - 1 = 0x1F covers every platform
        /// bit.
        /// </summary>
        NumValues = 0x20
    }    

    /// <summary>
    /// enumerate the platform system states
    /// </summary>
    [Flags]
    public enum SystemState
    {
        // [0] overall Unknown
        [Unknown]
        Unknown = 0x00, 
        
        // [1] S0=Fully functional
        S0 = 0x01, 
        
        // [2] S3 
        S3 = 0x02,
        
        // [4] S4
        S4 = 0x04,
        
        // [8] S5
        S5 = 0x08,
        
        // [16] G3
        G3 = 0x10,
        
        // [32] S0I1
        S0I1 = 0x20,
        
        // [64] S0I2
        S0I2 = 0x40,
        
        // [128] S0I2 Audio
        S0I2Audio = 0x80,
        
        // [256] S0I3
        S0I3 = 0x100
    }

    /// <summary>
    /// new power states specific to BYT
    /// </summary>
    [Flags]
    public enum S0IxState
    {
        // [0] Unknown (could not specifically define)
        [Unknown]
        Unknown = 0x00,     
        
        // [1] System is powered off, i.e. g3, s3, s4, s5
        Off = 0x01,         
        
        // [2] S0i1
        S0I1 = 0x02,        
    
        // [16] S0i1 wvnn
        S0I1_VNN = 0x10,
        
        // [32] S0i1 wvnnlp
        S0I1_VNNLP = 0x20,
        
        // [4] S0i2
        S0I2 = 0x04,        
        
        // [8] S0i3
        S0I3 = 0x08,
        
        // [64] S0i3 lp
        S0I3_LP = 0x40,
        
        // [128] no specific state, indicates l1

        /// <summary> 
        /// BYT Indicates zero busmaster activity and operation within the D0.I3 streams. VNN will be off. 
        /// This state shall support fast exit times after which the device(s) can return to their D0.I0 state.
        /// </summary>
        NoAction = 0x80,    
    }

    /// <summary>
    /// Defintion of the supported deep sleep states
    /// </summary>
    [Flags]
    public enum DeepSleepState : byte
    {
        [Unknown]
        Unknown = 0x00,
        Off = 0x01,
        Ds3 = 0x02,
        /// <summary>
        /// Ds4_5 has its own bit; it is not the combination Ds4 | Ds5, which would be 0x18.
        /// </summary>
        Ds4_5 = 0x04,
        Ds4 = 0x08,
        Ds5 = 0x10,
    }
}
