/*
 * Declares network and identity settings for a device as get and set calls, each offered with and
 * without a leading int _timeout. Addresses, host names and identity strings travel as plain
 * strings. The IP getters return an address and a subnet mask together through two out parameters.
 */
namespace Quasavel.ML600.IRemoting {
  /// <summary>
  /// Defines an interface for the &lt;B&gt;Remoting&lt;/B&gt; object.
  /// </summary>
  public interface IRemoting {
    //---- Methods -----------------------------------------------------------    
    void SetDhcpEnable(int _timeout, bool EnableDHCP);
    void SetDhcpEnable(bool EnableDHCP);
    bool GetDhcpEnable(int _timeout);
    bool GetDhcpEnable();
    void SetHostName(int _timeout, string HostName);
    void SetHostName(string HostName);
    string GetHostName(int _timeout);
    string GetHostName();
    /// <summary>
    /// GetHostName pairs with SetHostName, while GetCurrentHostName and GetDefaultHostName are
    /// reads with no setter.
    /// </summary>
    string GetCurrentHostName(int _timeout);
    string GetCurrentHostName();
    string GetDefaultHostName(int _timeout);
    string GetDefaultHostName();
    void SetStaticIpAddress(int _timeout, string IpAddress, string SubnetMask);
    void SetStaticIpAddress(string IpAddress, string SubnetMask);
    /// <summary>
    /// Static and current addresses are read through separate calls, and only the static pair has a
    /// setter, SetStaticIpAddress.
    /// </summary>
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
  }
}
