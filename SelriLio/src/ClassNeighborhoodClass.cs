/*
 * Holds the program-wide backend and localisation state in static fields. SetClass sets the UI
 * culture to the installed one, falling back to en-US if that throws, and loads the resource
 * strings. It then registers the two neighborhood types and creates the backend registered under
 * "CW". GetClass and getResourceManager return that state, and ReleaseClass clears only the
 * backend.
 */
using System;
using System.Threading;
using System.Globalization;
using System.Reflection;
using System.Resources;
using WindowsShell.Nspace;

namespace SelriLio
{
	/// <summary>
	/// Summary description for ClassNeighborhoodClass.
	/// </summary>
	public class ClassNeighborhoodClass
	{
        protected static NeighborhoodFactory factory;
        protected static NeighborhoodClass tempclass;
        public ClassNeighborhoodClass()
        {}

        public static ResourceManager resources;
        public static CultureInfo c;
		
		public static void SetClass()
		{	
			factory = new NeighborhoodFactory();
            try
            {
                Thread.CurrentThread.CurrentUICulture = CultureInfo.InstalledUICulture;
                resources = new ResourceManager("SelriLio.Resources.MyResources", Assembly.GetExecutingAssembly());
            }
            catch(Exception)
            {
                string culturename = "en-US";
                c = new CultureInfo(culturename, false);
                Thread.CurrentThread.CurrentUICulture = c;
                resources = new ResourceManager("SelriLio.Resources.MyResources", Assembly.GetExecutingAssembly());
            }

            factory.RegisterNeighborhoodClass(typeof(SelriLioClass));
            factory.RegisterNeighborhoodClass(typeof(PNetNeighborhoodClass));

			try
			{
                // If creation throws NeighborhoodFactoryError the message is shown and tempclass
                // keeps its previous value, which is null on the first call.
                tempclass = factory.CreateNeighborhoodClass("CW");
				
			}
			catch(NeighborhoodFactoryError e)
			{
				System.Windows.Forms.MessageBox.Show(e.Message, "Error");	
			}
		}

        public static ResourceManager getResourceManager()
        {
            return resources;
        }
		public static NeighborhoodClass GetClass()
		{
			return tempclass;
		}	
		public static void ReleaseClass()
		{
			tempclass = null;
		}
	}
}
