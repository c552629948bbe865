// Stand-in for Mirror, the networking library: one process hosts (server and client at once),
// the others join as clients, and calls travel between them over TCP, one line of JSON text a call.
// No Weaver rewrites methods here: a [Command], [TargetRpc] or [ClientRpc] method starts with
// `if (HandOn(nameof(Method), args...)) return;`, which sends the call where Mirror would run it
// and returns true, or returns false where its body is to run. Calls that arrive run on the main
// loop of Unity's player stand-in. The port is the setting MIRROR_PORT, 7777 when unset.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text.Json;
using System.Threading;
using UnityEngine;

namespace Mirror
{
    [AttributeUsage(AttributeTargets.Method)] public class CommandAttribute : Attribute { }
    [AttributeUsage(AttributeTargets.Method)] public class TargetRpcAttribute : Attribute { }
    [AttributeUsage(AttributeTargets.Method)] public class ClientRpcAttribute : Attribute { }

    public class NetworkConnection
    {
        static int nextId;
        public readonly int connectionId;
        internal TcpClient client;     // null for the host's own connection
        internal StreamWriter writer;
        internal NetworkBehaviour player;

        internal NetworkConnection(TcpClient client)
        {
            connectionId = client == null ? 0 : Interlocked.Increment(ref nextId);
            this.client = client;
            if (client != null) writer = new StreamWriter(client.GetStream()) { AutoFlush = true };
        }

        internal void Send(string[] message)
        {
            try { lock (this) writer.WriteLine(JsonSerializer.Serialize(message)); }
            catch (Exception e) { Debug.Log("Send to " + this + " failed: " + e.Message); }
        }

        internal void Disconnect() { client?.Close(); }

        public override string ToString() { return "connection(" + connectionId + ")"; }
    }

    public class NetworkBehaviour : MonoBehaviour
    {
        public NetworkConnection connectionToClient { get; internal set; }
        public NetworkConnection connectionToServer { get; internal set; }

        public virtual void OnStartLocalPlayer() { }
        public virtual void OnStopServer() { }

        // The call that arrived and is being run here; its HandOn lets the body run.
        internal static string arriving;

        protected bool HandOn(string method, params object[] args)
        {
            if (arriving == method)
            {
                arriving = null;
                return false;
            }
            MethodInfo info = GetType().GetMethod(method);
            if (info.GetCustomAttribute<CommandAttribute>() != null)
            {
                if (NetworkServer.active) return false;
                connectionToServer.Send(NetworkManager.Message(method, args));
                return true;
            }
            if (info.GetCustomAttribute<TargetRpcAttribute>() != null)
            {
                NetworkConnection target = (NetworkConnection)args[0];
                if (target == null) return true;
                if (target.client == null) return false;
                target.Send(NetworkManager.Message(method, args.Skip(1)));
                return true;
            }
            foreach (NetworkConnection conn in NetworkServer.connections.ToArray())
                if (conn.client != null) conn.Send(NetworkManager.Message(method, args));
            return false;
        }

        // Runs an arrived call on this object, its arguments read as the method's parameters.
        internal void Run(string[] message, NetworkConnection target)
        {
            MethodInfo info = GetType().GetMethod(message[0]);
            ParameterInfo[] parameters = info.GetParameters();
            object[] args = new object[parameters.Length];
            int next = 1;
            for (int i = 0; i < parameters.Length; i++)
            {
                Type type = parameters[i].ParameterType;
                if (type == typeof(NetworkConnection)) args[i] = target;
                else if (type == typeof(string)) args[i] = message[next++];
                else if (type.IsEnum) args[i] = Enum.Parse(type, message[next++]);
                else args[i] = Convert.ChangeType(message[next++], type);
            }
            arriving = message[0];
            info.Invoke(this, args);
        }
    }

    public static class NetworkServer
    {
        public static bool active { get; internal set; }
        internal static List<NetworkConnection> connections = new List<NetworkConnection>();
    }

    public class NetworkManager : MonoBehaviour
    {
        public static NetworkManager singleton;
        public string networkAddress = "localhost";
        public int port = int.TryParse(Environment.GetEnvironmentVariable("MIRROR_PORT"), out int p) ? p : 7777;
        // The scene's player prefab: one is made for each connection.
        public Type playerPrefab;
        // Unity's player loop: arrived calls and drops are handed to it, to run one frame at a time.
        public static Action<Action> mainLoop = action => action();

        TcpListener listener;
        NetworkConnection clientConnection;

        public NetworkManager() { singleton = this; }

        internal static string[] Message(string method, IEnumerable<object> args)
        {
            return new[] { method }.Concat(args.Select(a => a.ToString())).ToArray();
        }

        NetworkBehaviour SpawnPlayer(NetworkConnection conn, bool server, bool local)
        {
            NetworkBehaviour player = (NetworkBehaviour)Activator.CreateInstance(playerPrefab);
            if (server) player.connectionToClient = conn;
            if (local) player.connectionToServer = conn;
            conn.player = player;
            return player;
        }

        public void StartHost()
        {
            listener = new TcpListener(IPAddress.Any, port);
            listener.Start();
            NetworkServer.active = true;
            Debug.Log("Server listening on port " + port);
            NetworkConnection local = new NetworkConnection(null);
            NetworkServer.connections.Add(local);
            // As Mirror does, the host's own player is added on a later frame.
            mainLoop(() => SpawnPlayer(local, true, true).OnStartLocalPlayer());
            new Thread(Accept) { IsBackground = true }.Start();
        }

        void Accept()
        {
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                mainLoop(() =>
                {
                    NetworkConnection conn = new NetworkConnection(client);
                    Debug.Log("Server: " + conn + " joined");
                    NetworkServer.connections.Add(conn);
                    SpawnPlayer(conn, true, false);
                    new Thread(() => Receive(conn, true)) { IsBackground = true }.Start();
                });
            }
        }

        public void StartClient()
        {
            try
            {
                clientConnection = new NetworkConnection(new TcpClient(networkAddress, port));
            }
            catch (Exception e)
            {
                Debug.Log("Client could not connect to " + networkAddress + ":" + port + " - " + e.Message);
                return;
            }
            NetworkConnection conn = clientConnection;
            new Thread(() => Receive(conn, false)) { IsBackground = true }.Start();
            SpawnPlayer(conn, false, true).OnStartLocalPlayer();
        }

        public void StopClient()
        {
            if (clientConnection == null) return;
            clientConnection.Disconnect();
            clientConnection = null;
        }

        void Receive(NetworkConnection conn, bool server)
        {
            StreamReader reader = new StreamReader(conn.client.GetStream());
            try
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string[] message = JsonSerializer.Deserialize<string[]>(line);
                    mainLoop(() => conn.player.Run(message, conn));
                }
            }
            catch (Exception e) { Debug.Log(conn + " closed: " + e.Message); }
            if (server)
            {
                // As Mirror does: the server destroys the player of a connection that drops.
                mainLoop(() =>
                {
                    Debug.Log("Server: " + conn + " disconnected");
                    NetworkServer.connections.Remove(conn);
                    conn.player.OnStopServer();
                });
            }
            else Debug.Log("Client: disconnected from the server");
        }
    }
}
