/*
 * Repeats every IRemoting member with identical signatures, and adds calls for stored settings and
 * for TCP and UDP port access. It does not derive from IRemoting, so an object implementing
 * IRemoting2 can be used as an IRemoting only if its class declares both interfaces. As in
 * IRemoting, each operation appears with and without a leading int _timeout.
 */
namespace Quasavel.ML600.IRemoting2 {
  public interface IRemoting2 {
    //---- Methods -----------------------------------------------------------    
    void SetDhcpEnable(int _timeout, bool EnableDHCP);
    void SetDhcpEnable(bool EnableDHCP);
    bool GetDhcpEnable(int _timeout);
    bool GetDhcpEnable();
    void SetHostName(int _timeout, string HostName);
    void SetHostName(string HostName);
    string GetHostName(int _timeout);
    string GetHostName();
    string GetCurrentHostName(int _timeout);
    string GetCurrentHostName();
    string GetDefaultHostName(int _timeout);
    string GetDefaultHostName();
    void SetStaticIpAddress(int _timeout, string IpAddress, string SubnetMask);
    void SetStaticIpAddress(string IpAddress, string SubnetMask);
    void GetStaticIpAddress(int _timeout, out string IpAddress, out string SubnetMask);
    void GetStaticIpAddress(out string IpAddress, out string SubnetMask);
    void GetCurrentIpAddress(int _timeout, out string IpAddress, out string SubnetMask);
    void GetCurrentIpAddress(out string IpAddress, out string SubnetMask);
    string GetMacAddress(int _timeout);
    string GetMacAddress();
    void SetDhcpTimeout(int _timeout, int DhcpTimeout);
    void SetDhcpTimeout(int DhcpTimeout);
    int GetDhcpTimeout(int _timeout);
    int GetDhcpTimeout();
    void SetLocation(int _timeout, string Location);
    void SetLocation(string Location);
    string GetLocation(int _timeout);
    string GetLocation();
    void SetComment(int _timeout, string Comment);
    void SetComment(string Comment);
    string GetComment(int _timeout);
    string GetComment();
    void SetInstrumentID(int _timeout, string InstrumentID);
    void SetInstrumentID(string InstrumentID);
    string GetInstrumentID(int _timeout);
    string GetInstrumentID();
    string GetInstrumentType(int _timeout);
    string GetInstrumentType();
    /// <summary>
    /// SaveSettings, RecallSettings and InvalidateSettings take no argument besides the optional
    /// timeout. AreStoredSettingsValid answers with a bool.
    /// </summary>
    void SaveSettings(int _timeout);
    void SaveSettings();
    void RecallSettings(int _timeout);
    void RecallSettings();
    void InvalidateSettings(int _timeout);
    void InvalidateSettings();
    bool AreStoredSettingsValid(int _timeout);
    bool AreStoredSettingsValid();
    /// <summary>
    /// Ports are ushort, so every value from 0 to 65535 can be expressed. An int outside that range
    /// cannot be passed without an explicit cast.
    /// </summary>
    ushort GetTCPPort(int _timeout);
    ushort GetTCPPort();
    void SetTCPPort(int _timeout, ushort Port);
    void SetTCPPort(ushort Port);
    ushort GetUDPPort(int _timeout);
    ushort GetUDPPort();
    void SetUDPPort(int _timeout, ushort Port);
    void SetUDPPort(ushort Port);
  }
}
