// Stand-in for the maker's licence server, which can't be had here. It answers every product
// key with a refusal, so no copy is activated through it. Start it with the address that
// LicenceServer in src/App.config names:  mono LicenceServer.exe http://localhost:8555/
namespace LicenceServer
{
	using System;

	public class Program
	{
		public static void Main(string[] args)
		{
			System.Net.HttpListener listener	= new System.Net.HttpListener();
			listener.Prefixes.Add(args.Length > 0 ? args[0] : "http://localhost:8555/");
			listener.Start();
			Console.WriteLine("Licence server stand-in: every key is refused.");
			while(true)
			{
				System.Net.HttpListenerContext context	= listener.GetContext();
				byte[] answer					= System.Text.Encoding.UTF8.GetBytes("Refused");
				context.Response.OutputStream.Write(answer, 0, answer.Length);
				context.Response.Close();
			}
		}
	}
}
