/*
 * Holds one process-wide registry of interface implementations: the adapter and platform
 * operations, their callbacks, the factory and the log sink. The single instance comes from a
 * static initializer and is reached through Instance, and the private constructor stops other
 * instances from being made. Each slot is a plain get/set with no checks and starts null, so each
 * must be assigned before any code reads it.
 */
namespace Pelvetro.Ttcn3.Tri
{
  public sealed class TriProvider
  {
    private TriProvider()
    {
    }
    public ITriCommunicationSA TriCommunicationSA
    {
      get
      {
        return m_commSa;
      }
      set
      {
        m_commSa = value;
      }
    }
    public ITriCommunicationTE TriCommunicationTE
    {
      get
      {
        return m_commTe;
      }
      set
      {
        m_commTe = value;
      }
    }
    public ITriPlatformPA TriPlatformPA
    {
      get
      {
        return m_platformPa;
      }
      set
      {
        m_platformPa = value;
      }
    }
    public ITriPlatformTE TriPlatformTE
    {
      get
      {
        return m_platformTe;
      }
      set
      {
        m_platformTe = value;
      }
    }
    public ITriFactory TriFactory
    {
      get
      {
        return m_factory;
      }
      set
      {
        m_factory = value;
      }
    }
    public ISystemInterface SystemInterface
    {
      get
      {
        return m_si;
      }
      set
      {
        m_si = value;
      }
    }
    /// <summary>
    /// Returns the same object on every read, so a value set through one reference is seen by all
    /// callers.
    /// </summary>
    public static TriProvider Instance
    {
      get
      {
        return s_instance;
      }
    }

    /// <summary>
    /// All six slots stay null until their setters run; reading one earlier yields null.
    /// </summary>
    private ITriCommunicationSA m_commSa = null;
    private ITriCommunicationTE m_commTe = null;
    private ITriPlatformPA m_platformPa = null;
    private ITriPlatformTE m_platformTe = null;
    private ITriFactory m_factory = null;
    private ISystemInterface m_si = null;

    /// <summary>
    /// The C# static initializer runs once, before Instance can first be read.
    /// </summary>
    private static TriProvider s_instance = new TriProvider();
  }
}
