/*
 * Appends text lines to VelocityLog.txt in the logs folder under the Singleton's AppPath; init
 * deletes that log and CommLog.txt there first.
 */
using System;
using WindowsShell.Nspace;
using SingletonClass;
using XMLLib;
using System.Windows.Forms;
using Microsoft.Win32;
using SelriLio;
using System.IO;

namespace SelriLio
{
	public class Logger
	{
		public static void init()
		{
			string appPath = Singleton.getInstance.AppPath;
			File.Delete(appPath + @"\logs\VelocityLog.txt");
			File.Delete(appPath + @"\logs\CommLog.txt");
		}

		public static void write(string text)
		{
			string appPath = Singleton.getInstance.AppPath;
			// Each call opens the file, appends one line and closes it again, so earlier lines
			// stay on disk even if a later write fails.
			StreamWriter writer = File.AppendText(appPath + @"\logs\VelocityLog.txt");
			writer.WriteLine(text);
			writer.Close();
		}
		public static void write(Exception e)
		{
			// Source, message and stack trace go out as three separate lines, in that order.
			Logger.write(e.Source);
			Logger.write(e.Message);
			Logger.write(e.StackTrace);
		}
	}
}
