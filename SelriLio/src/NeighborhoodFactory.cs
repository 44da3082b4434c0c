/*
 * Picks a NeighborhoodClass implementation by user-agent string. Types are registered in order,
 * each marked with one or more UserAgentAttribute values. CreateNeighborhoodClass walks them in
 * that order and builds the first type that has a matching attribute.
 */
using System;
using System.Collections;
using System.Reflection;

namespace SelriLio
{
	/// <summary>
	/// AllowMultiple lets one class carry several user agents; a match on any of them selects the
	/// class.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple=true)]
	public class UserAgentAttribute : Attribute 
	{
		
		private string UserAgentText;
		private bool ExactMatch;

		
		public UserAgentAttribute(string UserAgentText, bool ExactMatch) 
		{
			this.UserAgentText = UserAgentText;
			this.ExactMatch = ExactMatch;
		}

		
		/// <summary>
		/// Case-insensitive in both modes: with ExactMatch false, "PNET" matches "myPnetClient",
		/// and with it true, only "pnet" in some casing matches.
		/// </summary>
		public virtual bool MatchesUserAgent(string UserAgent) 
		{
			if (!ExactMatch)
				return (UserAgent.ToLower().IndexOf(UserAgentText.ToLower()) != -1);
			else
				return UserAgent.ToLower().Equals(UserAgentText.ToLower());
		}
	}

	public sealed class NeighborhoodFactory 
	{
		private ArrayList RegisteredImplementations;		

		public NeighborhoodFactory() 
		{
			RegisteredImplementations = new ArrayList();
		}

		public void RegisterNeighborhoodClass(System.Type NeighborhoodClassImpl) 
		{
			// IsSubclassOf is false for NeighborhoodClass itself, so only derived types can be
			// registered.
			if (!NeighborhoodClassImpl.IsSubclassOf(typeof(NeighborhoodClass))) 
			{
				throw new NeighborhoodFactoryError("Response Formatter must inherit from class ResponseFormatter");
			}
			RegisteredImplementations.Add(NeighborhoodClassImpl);   
		}

		/// <summary>
		/// The first registered type with a matching attribute wins, so registration order decides
		/// ties. If nothing matches, NeighborhoodFactoryError is thrown.
		/// </summary>
		public NeighborhoodClass CreateNeighborhoodClass (string UserAgent)
		{
			NeighborhoodClass ImplementedClass;
			foreach (System.Type RegisteredImpl in RegisteredImplementations) 
			{
				// Get the CustomAttributes
				object[] RegisteredAttribs = RegisteredImpl.GetCustomAttributes(true);
				foreach (object CustomAttrib in RegisteredAttribs) 
				{
					if (CustomAttrib is UserAgentAttribute) 
					{
						UserAgentAttribute UserAgentCustomAttrib = (UserAgentAttribute)CustomAttrib;
						if (UserAgentCustomAttrib.MatchesUserAgent(UserAgent)) 
						{
							// Activator.CreateInstance needs a public parameterless constructor on
							// the registered type.
							ImplementedClass = (NeighborhoodClass)Activator.CreateInstance(RegisteredImpl);
							return ImplementedClass;
						}
					}
				}
			}
			throw new NeighborhoodFactoryError("Could not find a NeighborhoodClass implementation for this UserAgent");
		}
	}

	public class NeighborhoodFactoryError : Exception 
	{
		public NeighborhoodFactoryError(string ErrorMsg) : base(ErrorMsg) {}
	}
}
