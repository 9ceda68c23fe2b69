/*
 * Manages one named connection through a CrystalConnector and adds every session to the static
 * sessionList. Connect runs the connector's connect on a new thread; on success, the TGW header is
 * sent before the connect callbacks run. Send may encrypt a packet, then records it under its
 * "opcode;subcode" key until EliminatePackage removes it, and EnterGamePackage resends whatever is
 * still recorded. DiapatchAllMessage pumps each connector, logging a session out first if network
 * reachability has changed, then runs onUpdate.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Net.Sockets;
using System.Collections.Generic;
using UnityEngine;

public class Session
{

	public static Session.OpenAndShowTooltip1 ShowTooltip1;

	public static Session.OpenAndShowTooltip2 ShowTooltip2;

	public static Func<string, bool> CheckWindowHasOpen;

	public string sessionName = string.Empty;

	public static EventDelegate.Callback TimerInSecond;

	private CrystalNetClient.CrystalConnector netConnector;

	public List<EventDelegate> onConnectCallback = new List<EventDelegate>();

	public List<EventDelegate> onSocketError = new List<EventDelegate>();

	public List<EventDelegate> onRetryGenericCallback = new List<EventDelegate>();

	private Thread connectThread;

	/// <summary>
	/// Packets awaiting replies, keyed by the lower-case hex text of opcode and subcode. There is
	/// one packet per key, and the first one sent under a key is kept.
	/// </summary>
	private Dictionary<string, CrystalNetClient.NetworkPacket> recordPackage = new Dictionary<string, CrystalNetClient.NetworkPacket>();

	public int retryTimes;

	public bool reconnecting;

	public bool needEncrypt;

	private NetworkReachability networkType;

	public static List<Session> sessionList = new List<Session>();//所有的服务器链接

	/// <summary>
	/// Enables encryption only when non-zero and combined with openencrypt and a session's
	/// needEncrypt; it also seeds XPEncrypt.
	/// </summary>
	public static int encryptCopde = 0;

	public static bool openencrypt = false;

	public static List<EventDelegate> onUpdate = new List<EventDelegate>();//循环接收服务器数据时候出现

	public static Session MJSession = null;

	public static Session session = null;

	public string domainName;

	public string port;


	/// <summary>
	/// Joins the pending keys of every session, one per line, for example "14;01\n02;00".
	/// </summary>
	public static string WaitePackage
	{
		get
		{
			List<string> list = new List<string>();
			for (int i = 0; i < Session.sessionList.Count; i++)
			{
				foreach (string current in Session.sessionList[i].recordPackage.Keys)
				{
					list.Add(current);
				}
			}
			return string.Join("\n", list.ToArray());
		}
	}

	public int WaitCount
	{
		get
		{
			return this.recordPackage.Count;
		}
	}

	public bool isConnect
	{
		get
		{
			return this.netConnector.Connected;
		}
	}

	public bool isEndPointArrive
	{
		get
		{
			return this.netConnector.isEndPointArrive;
		}
	}

	public string SocketAddress
	{
		get
		{
			return this.netConnector.SocketAddress;
		}
	}

	public Session(bool _needEncrypt, string _sessionName)
	{
		this.needEncrypt = _needEncrypt;
		this.sessionName = _sessionName;
		this.networkType = Application.internetReachability;
		// Passes 16384 and 100 as the connector's buffer arguments. The session stays in
		// sessionList until LogoutAll clears it.
		this.netConnector = new CrystalNetClient.CrystalConnector(16384, 100);
		this.netConnector.OnConnect += new CrystalNetClient.NetEventHandler(this.netConnector_OnConnect);
		this.netConnector.OnSocketError += new CrystalNetClient.NetEventHandler(this.netConnector_OnSocketError);
		Session.sessionList.Add(this);
	}

	public void Connect(string _server, string _port)
	{
		// Connecting runs off the calling thread. The port text is parsed on the worker, so a
		// non-numeric port throws there rather than here.
		this.connectThread = new Thread(new ParameterizedThreadStart(this.ConnectThread));
		this.connectThread.Start(new string[]
		{
			_server,
			_port
		});
	}

	public void ReConnect()
	{
		try
		{
			// A connect that is still running is aborted and joined for at most 100 ms. Runtimes
			// without Thread.Abort throw NotSupportedException, which is only logged.
			if (this.connectThread != null && this.connectThread.ThreadState == ThreadState.Running)
			{
				this.connectThread.Abort();
				this.connectThread.Join(100);
			}
		}
		catch (NotSupportedException ex)
		{
			Debug.LogError(ex.Message);
		}
		Debug.LogWarning("开始重连." + this.sessionName);
		this.reconnecting = true;
		this.netConnector.ReConnect();
	}

	public void Retry()
	{
		// Drops a live connection, resets retryTimes to 0 and posts RetrySession with this session
		// for the message handler to act on.
		if (this.isConnect)
		{
			Debug.LogWarning("等待回包超时, 将断开连接重连服务器.");
			this.Logout();
		}
		this.retryTimes = 0;
		WinMsg.SendMsg(WinMsgType.RetrySession, new object[]
		{
			this
		});
	}

	public void Logout()
	{
		try
		{
			if (this.connectThread != null && this.connectThread.ThreadState == ThreadState.Running)
			{
				this.connectThread.Abort();
				this.connectThread.Join(100);
			}
		}
		catch (NotSupportedException ex)
		{
			Debug.LogError(ex.Message);
		}
		this.reconnecting = false;
		this.netConnector.Close();
	}

	private void ConnectThread(object _host)
	{
		string[] array = (string[])_host;
		this.netConnector.Connect(array[0], int.Parse(array[1]));
		//原始地址
		Debug.LogWarning(string.Format("yuanshidizhi {0}:{1}", array[0], array[1]));
	}

	private void netConnector_OnSocketError(object sender, SocketException ex)
	{
		Debug.LogWarning(ex.Message + ex.SocketErrorCode);
		EventDelegate.Execute(this.onSocketError);
		this.reconnecting = false;
		// A connection reset discards all recorded packets, and a timeout sets retryTimes to 3.
		// Other codes only run onSocketError and clear reconnecting.
		switch (ex.SocketErrorCode)
		{
		case SocketError.ConnectionReset:
			this.ClearSendPackage();
			break;
		case SocketError.TimedOut:
			this.retryTimes = 3;
			break;
		}
	}

	private void netConnector_OnConnect(object sender, SocketException ex)
	{
		Debug.LogWarning(ex.Message + ex.SocketErrorCode);
		this.reconnecting = false;
		this.retryTimes = 0;
		// ErrorCode 0 is how the connector reports success. The TGW header is sent first so that
		// it precedes anything the callbacks send.
		if (ex.ErrorCode == 0)
		{
			this.sendTGWMsg();
			EventDelegate.Execute(this.onConnectCallback);
			EventDelegate.Execute(this.onRetryGenericCallback);
		}
		else
		{
			Debug.LogException(ex);
		}
	}

	private void sendTGWMsg()
	{
		string tGWAddress = this.getTGWAddress();
		if (string.IsNullOrEmpty(tGWAddress))
		{
			Debug.LogError("TGW address is not set, ignored!");
			return;
		}
		// With domainName "example.com" and port "8000", this gives
		// "tgw_l7_forward\r\nHost:example.com:8000\r\n\r\n", sent as UTF-8. Nothing is sent when
		// either value is empty.
		string text = string.Format("tgw_l7_forward\r\nHost:{0}\r\n\r\n", tGWAddress.Trim());
		Debug.LogWarning(text);
		this.netConnector.Send(Encoding.UTF8.GetBytes(text));
	}

	public string getTGWAddress()
	{
		if (string.IsNullOrEmpty(this.domainName) || string.IsNullOrEmpty(this.port))
		{
			return string.Empty;
		}
		return this.domainName + ":" + this.port;
	}

	public void Send(CrystalNetClient.NetworkPacket msg)
	{

		bool flag = true;
		// Builds the key text: opcode 0x14 with subcode 0x01 gives "14;01", which is on the list
		// below and so is never encrypted.
		string text = string.Format("{0:X2};{1:X2}", msg.Opcode, msg.Subcode).ToLower();
		string[] array = new string[]
		{
			"14;01",
			"14;02",
			"01;02",
			"01;53",
			"02;00",
			"02;01",
			"02;02"
		};
		for (int i = 0; i < array.Length; i++)
		{
			string strB = array[i];
			if (text.CompareTo(strB) == 0)
			{
				flag = false;
				break;
			}
		}
		if (!Session.openencrypt)
		{
			flag = false;
		}
		CrystalNetClient.NetworkPacket networkPacket = null;
		// Encryption needs all four conditions: openencrypt, a non-zero encryptCopde, needEncrypt
		// on this session and a key not on the exempt list. The whole serialized packet with its
		// seqnum then becomes the content of a new encrypted-data packet.
		if (Session.encryptCopde != 0 && this.needEncrypt && flag)
		{
			core.EncryptedData.data data = new core.EncryptedData.data();
			ConsoleApplication1.XPEncrypt xPEncrypt = new ConsoleApplication1.XPEncrypt(Session.encryptCopde);
			data.content = xPEncrypt.encrypt(msg.SerializeWithSeqNum(msg.seqnum)).GetBuffer();
			networkPacket = make_C1099_EncryptedData.Make(data);
		}
		else
		{
			networkPacket = msg;
		}
		string[] array2 = new string[]
		{
			"ff;fe",
			"ff;fd"
		};
		// "ff;fe" and "ff;fd" are neither retried nor recorded; every other key is both.
		bool retry = true;
		for (int j = 0; j < array2.Length; j++)
		{
			string strB2 = array2[j];
			if (text.CompareTo(strB2) == 0)
			{
				retry = false;
				break;
			}
		}
		WinMsg.SendMsg(WinMsgType.SendProto, new object[]
		{
			text,
			this,
			retry
		});
		// Only a connected session writes to the wire; otherwise a retriable packet triggers
		// Retry. Either way, the packet is recorded below in its original, unencrypted form.
		if (this.isConnect)
		{
			this.netConnector.Send((int)networkPacket.Opcode, (int)networkPacket.Subcode, networkPacket.seqnum, networkPacket.GetRawData());
			mgDebug.NetSend(string.Format("<color=red>C -> S: {0} : {1} ;</color> {2}", text, msg.ProtoClassName, msg.GetDebugStr()));
		}
		else if (retry)
		{
			this.Retry();
		}
		if (retry && !this.recordPackage.ContainsKey(text))
		{
			this.recordPackage.Add(text, msg);
		}
	}

	public void EnterGamePackage()
	{
		// Resends each recorded packet. Since each key is already present, Send does not add it
		// again.
		foreach (CrystalNetClient.NetworkPacket current in this.recordPackage.Values)
		{
			this.Send(current);
		}
	}

	public void EliminatePackage(string _msgNum)
	{
		this.recordPackage.Remove(_msgNum);
	}

	public void ClearSendPackage()
	{
		this.recordPackage.Clear();
	}

	public void DispatchMessage()
	{
		// A change in reachability since the last call logs this session out before the connector
		// is pumped.
		if (this.networkType != Application.internetReachability)
		{
			this.Logout();
			this.networkType = Application.internetReachability;
		}
		this.netConnector.DispactchMessage();
	}

	public static void DiapatchAllMessage()
	{
		foreach (Session current in Session.sessionList)
		{
			current.DispatchMessage();
		}
		EventDelegate.Execute(Session.onUpdate);
	}

	public static void LogoutAll()
	{
		// Logs out every session and empties sessionList, so later DiapatchAllMessage calls reach
		// none of them.
		foreach (Session current in Session.sessionList)
		{
			current.Logout();
		}
		Session.sessionList.Clear();
	}


	public delegate void OpenAndShowTooltip1(string _content, EventDelegate.Callback _call_right = null, EventDelegate.Callback _call_left = null, bool _showClose = false);
	public delegate void OpenAndShowTooltip2(string _content, string _btnText_left, string _btnText_right, EventDelegate.Callback _call_left = null, EventDelegate.Callback _call_right = null, bool _showClose = false);
}
