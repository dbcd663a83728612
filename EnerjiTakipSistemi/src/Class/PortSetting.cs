namespace PortSetting
{
    /// <summary>
    /// The Modbus function code of a register write.
    /// </summary>
    public enum SlaveFunction
    {
        Write_Register = 0x06
    }

    /// <summary>
    /// The multimeter's voltage settings: Gerilim is the high byte of each register address, the
    /// other members its low byte.
    /// </summary>
    public enum Register_ADR
    {
        Gerilim = 0x0B,
        En_Yuksek_Gerilim_Set = 0xB8,
        Yuksek_Gerilim_Set_Bekleme = 0xB9,
        Yuksek_Gerilim_Set_Reset = 0xBA,
        Yuksek_Gerilim_Set_Hysterezis = 0xBB,
        Dusuk_Gerilim_Set = 0xBD,
        Dusuk_Gerilim_Set_Bekleme = 0xBE,
        Dusuk_Gerilim_Set_Reset = 0xBF,
        Dusuk_Gerilim_Set_Hysterezis = 0xC0,
        Gerilim_Asimetri_Set = 0xC2,
        Gerilim_Asimetri_Set_Bekleme = 0xC3,
        Gerilim_Asimetri_Set_Reset = 0xC4,
        Gerilim_Asimetri_Set_Histerezis = 0xC5,
        Gerilim_Trafo = 0xC7,
        Gerilim_Baglanti = 0xC9
    }

    /// <summary>
    /// The voltage connection written to Register_ADR.Gerilim_Baglanti: star or delta.
    /// </summary>
    public enum Gerilim_Baglanti
    {
        Yildiz = 0,
        Ucgen = 1
    }
}
