// Starts the game on the stand-in engine and plays it by typed commands, one a line.
using System;

Host host = new Host();
Console.Write(host.Report());
string line;
while (host.running && (line = Console.ReadLine()) != null)
{
	if (Console.IsInputRedirected)
		Console.WriteLine("> " + line);
	Console.Write(host.Do(line));
}
