namespace Pelvetro.Ttcn3.Tci
{
  /// <summary>
  /// This class provides accesss to the TCI function interfacs.
  /// It acts as a singleton
  /// </summary>
  public sealed class TciProvider
  {
    /// <summary>
    /// Created eagerly by the static field initializer, so Instance never returns null and needs no
    /// lock for creation.
    /// </summary>
    private static TciProvider s_instance = new TciProvider();

    /// <summary>
    /// Every slot starts null and stays null until some part of the system assigns it, so callers
    /// must register before use.
    /// </summary>
    private ITciCDProvided m_cdProvided;
    private ITciCDRequired m_cdRequired;
    private ITciCHProvided m_chProvided;
    private ITciCHRequired m_chRequired;
    private ITciTMProvided m_tmProvided;
    private ITciTMRequired m_tmRequired;
    private ITciTLProvided m_tlProvided;
    private ITciFactory m_tciFactory;
    private ISystemInterfaceTCI m_triTciSI;

    /// <summary>
    /// Gets the TCI singleton.
    /// </summary>
    public static TciProvider Instance
    {
      // Always returns the same instance; the private constructor rules out any other.
      get
      {
        return s_instance;
      }
    }

    /// <summary>
    /// Private so that no second registry can exist; all parts must share this one.
    /// </summary>
    private TciProvider()
    {
    }

    #region ITciCDProvided Members

    /// <summary>
    /// Gets or sets the TCI Codec Provided interface instance.
    /// </summary>
    public ITciCDProvided TciCDProvided
    {
      get
      {
        return m_cdProvided;
      }
      // Setters have no checks and no locking, so a later assignment silently replaces an earlier
      // one and null clears the slot.
      set
      {
        m_cdProvided = value;
      }
    }

    /// <summary>
    /// Gets or sets the TCI Codec Required interface instance.
    /// </summary>
    public ITciCDRequired TciCDRequired
    {
      get
      {
        return m_cdRequired;
      }
      set
      {
        m_cdRequired = value;
      }
    }

    /// <summary>
    /// Gets or sets the TCI Component Handling Provided interface instance.
    /// </summary>
    public ITciCHProvided TciCHProvided
    {
      get
      {
        return m_chProvided;
      }
      set
      {
        m_chProvided = value;
      }
    }

    /// <summary>
    /// Gets or sets the TCI Component Handling Required interface instance.
    /// </summary>
    public ITciCHRequired TciCHRequired
    {
      get
      {
        return m_chRequired;
      }
      set
      {
        m_chRequired = value;
      }
    }


    /// <summary>
    /// Gets or sets the TCI Test Management Provided interface instance.
    /// </summary>
    public ITciTMProvided TciTMProvided
    {
      get
      {
        return m_tmProvided;
      }
      set
      {
        m_tmProvided = value;
      }
    }

    /// <summary>
    /// Gets or sets the TCI Test Management Required interface instance.
    /// </summary>
    public ITciTMRequired TciTMRequired
    {
      get
      {
        return m_tmRequired;
      }
      set
      {
        m_tmRequired = value;
      }
    }

    /// <summary>
    /// Gets or sets the TCI Test Logging Provided interface instance
    /// </summary>
    public ITciTLProvided TciTLProvided
    {
      get
      {
        return m_tlProvided;
      }
      set
      {
        m_tlProvided = value;
      }
    }

    /// <summary>
    /// Gets or sets the TCIFactory interfacei instance
    /// </summary>
    public ITciFactory TciFactory
    {
      get
      {
        return m_tciFactory;
      }
      // The factory creates module identifiers, parameters and parameter lists; it must be set
      // before those are built.
      set
      {
        m_tciFactory = value;
      }
    }

    /// <summary>
    /// Gets or sets the TRI's TCI SystemInterface interfacei instance
    /// </summary>
    public ISystemInterfaceTCI SystemInterface
    {
      get
      {
        return m_triTciSI;
      }
      // Holds the TRI system interface extended with internal encode and decode.
      set
      {
        m_triTciSI = value;
      }
    }

    #endregion
  }
}
