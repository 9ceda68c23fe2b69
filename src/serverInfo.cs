/*
 * Client-side copy of one server entry, filled by SetData from a core.ServerInfo.data message.
 */
using core;
using System;
using System.Net.Sockets;
using UnityEngine;

public class ServerInfo
{
    public int id;

    public string number;

    public string name;

    public string ip;

    public string port;

    public ServerLoadState load;

    public ServerStatus status;

    public System.DateTime openTime;

    public ServerInfo ()
    {

    }


    public void SetData (core.ServerInfo.data _data)
    {
        number = string.Format (GameMessage.GetLang ("SERVER_NAME"), _data.id);
        id = _data.id;
        name = _data.name;
        status = (ServerStatus)_data.status;
        ip = _data.domainName;
        port = _data.port.ToString ();
        // A shut-down server always shows load state 0, whatever load it reported.
        load = (status == ServerStatus.ShutDown) ? (ServerLoadState)0 : (ServerLoadState)_data.load;
        // opentime is in seconds. The 1000L factor makes the product long before multiplying,
        // giving milliseconds without int overflow.
        openTime = TimeUtil.FromUTCByTimeZone (_data.opentime * 1000L); 
    }
}
