namespace Quasavel.Components.TransportLayer.Protocols
{
	///<summary>
	/// HarpOverIp Event Callback
	///</summary>
	public delegate void HoiEventCallBack( object sender, HoiEventArgs e );
	
	///<summary>
	/// HarpOverIp Event Callback 2
	///</summary>
	public delegate void HoiEventCallBack2( object sender, HoiEventArgs2 e );

}
