// Stands in for the management server: the loopback TCP listener that carries the line protocol
// (HELLO, MOUNT, BEGIN/SET/UNSET/END batches) between the client's vmdb library and a ServerCore.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace ServerStandIn
{
   public class StandInServer : IDisposable
   {
      TcpListener mListener;
      List<TcpClient> mClients = new List<TcpClient>();

      public ServerCore Core { get; private set; }
      public int Port { get; private set; }

      /// <summary>
      /// Loads the settings and inventory and listens on the settings' address; a port below 0
      /// takes the settings' port, 0 a free one (see Port, also set as the core's Port). Dispose stops it.
      /// </summary>
      public static StandInServer Start(int port, string settingsPath)
      {
         StandInServer server = new StandInServer();
         server.Core = new ServerCore(settingsPath);
         server.mListener = new TcpListener(IPAddress.Parse(server.Core.Address), port < 0 ? server.Core.Port : port);
         server.mListener.Start();
         server.Core.Port = server.Port = ((IPEndPoint)server.mListener.LocalEndpoint).Port;
         new Thread(server.Accept) { IsBackground = true, Name = "ServerStandIn" }.Start();
         return server;
      }

      public void Dispose()
      {
         mListener.Stop();
         lock (mClients)
         {
            foreach (TcpClient c in mClients)
               c.Close();
         }
      }

      void Accept()
      {
         while (true)
         {
            TcpClient client;
            try
            {
               client = mListener.AcceptTcpClient();
            }
            catch (Exception)
            {
               return;
            }
            lock (mClients)
               mClients.Add(client);
            new Thread(() => Serve(client)) { IsBackground = true, Name = "ServerStandIn connection" }.Start();
         }
      }

      void Serve(TcpClient client)
      {
         Session session = null;
         try
         {
            Encoding utf8 = new UTF8Encoding(false);
            StreamReader reader = new StreamReader(client.GetStream(), utf8);
            StreamWriter writer = new StreamWriter(client.GetStream(), utf8) { NewLine = "\n" };
            string line = reader.ReadLine();
            if (line != null && line.StartsWith("GET "))
            {
               ServeClientsXml(reader, writer, line.Split(' ')[1]);
               return;
            }
            string[] hello = line == null ? new string[] { "" } : Split(line);
            session = Core.Connect(batch => Send(writer, batch));
            session.Kick = client.Close;
            string error = hello[0] != "HELLO" ? "-1 Expected HELLO" : session.Hello(Field(hello, 1), Field(hello, 2), Field(hello, 3));
            if (error != null)
            {
               int space = error.IndexOf(' ');
               Send(writer, null, new string[] { "ERR", error.Substring(0, space), error.Substring(space + 1) });
               return;
            }
            Send(writer, null, new string[] { "OK", session.Id.ToString() });
            List<string[]> batch = null;
            while ((line = reader.ReadLine()) != null)
            {
               string[] record = Split(line);
               if (record[0] == "MOUNT")
                  Send(writer, session.Mount(Field(record, 1)));
               else if (record[0] == "BEGIN")
                  batch = new List<string[]>();
               else if (record[0] == "END" && batch != null)
               {
                  session.Commit(batch);
                  batch = null;
               }
               else if (batch != null)
                  batch.Add(record);
            }
         }
         catch (IOException)
         {
         }
         catch (ObjectDisposedException)
         {
         }
         finally
         {
            if (session != null)
               session.Close();
            client.Close();
            lock (mClients)
               mClients.Remove(client);
         }
      }

      /// <summary>
      /// The client's version probe (GET /client/clients.xml) on the same port: names this port as
      /// the one to connect to. A path the core keeps a file for (ServerCore.Files) gets that file.
      /// </summary>
      void ServeClientsXml(StreamReader reader, StreamWriter writer, string path)
      {
         while (!string.IsNullOrEmpty(reader.ReadLine()))
         {
         }
         byte[] file;
         lock (Core.Lock)
            Core.Files.TryGetValue(path, out file);
         if (file != null)
         {
            writer.Write("HTTP/1.0 200 OK\r\nContent-Type: application/octet-stream\r\nContent-Length: " + file.Length
               + "\r\nConnection: close\r\n\r\n");
            writer.Flush();
            writer.BaseStream.Write(file, 0, file.Length);
            return;
         }
         string body = "<clients><clientConnection><authdPort>" + Port + "</authdPort>"
            + (Core.ClientVersion == null ? "" : "<version>" + Core.ClientVersion + "</version><downloadUrl>" + Core.ClientDownloadUrl + "</downloadUrl>")
            + "</clientConnection></clients>";
         writer.Write("HTTP/1.0 200 OK\r\nContent-Type: text/xml\r\nContent-Length: " + Encoding.UTF8.GetByteCount(body)
            + "\r\nConnection: close\r\n\r\n" + body);
         writer.Flush();
      }

      /// <summary>Sends one update batch (BEGIN, records, END); a lost link is left to its reader.</summary>
      static void Send(StreamWriter writer, List<string[]> batch, params string[] single)
      {
         lock (writer)
         {
            try
            {
               if (batch == null)
                  writer.WriteLine(Join(single));
               else
               {
                  writer.WriteLine("BEGIN");
                  foreach (string[] record in batch)
                     writer.WriteLine(Join(record));
                  writer.WriteLine("END");
               }
               writer.Flush();
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
         }
      }

      static string Field(string[] record, int i) { return i < record.Length ? record[i] : ""; }

      static string Join(string[] fields)
      {
         string[] escaped = new string[fields.Length];
         for (int i = 0; i < fields.Length; i++)
            escaped[i] = fields[i].Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r");
         return string.Join("\t", escaped);
      }

      static string[] Split(string line)
      {
         string[] fields = line.Split('\t');
         for (int i = 0; i < fields.Length; i++)
         {
            StringBuilder sb = new StringBuilder();
            for (int c = 0; c < fields[i].Length; c++)
            {
               char ch = fields[i][c];
               if (ch == '\\' && c + 1 < fields[i].Length)
               {
                  ch = fields[i][++c];
                  ch = ch == 't' ? '\t' : ch == 'n' ? '\n' : ch == 'r' ? '\r' : ch;
               }
               sb.Append(ch);
            }
            fields[i] = sb.ToString();
         }
         return fields;
      }
   }
}
