/*
 * Finds every type in an assembly marked with NeedRegisterAttribute and calls that type's public
 * static Register method through reflection, with no arguments.
 */
using System;
using System.Reflection;

namespace SelvaRa.Localize
{
	public class Initializator
	{
		private Initializator()
		{
		}

		private static void ForceInitialize()
		{
			foreach ( Assembly assembly in AppDomain.CurrentDomain.GetAssemblies() )
			{
				InitializeAssembly( assembly );
			}
		}

		public static void InitializeAssembly( Assembly assembly )
		{
			foreach ( Type type in assembly.GetTypes() )
			{
				// Passing false means only attributes declared on the type itself count, not those
				// inherited from a base class.
				object[] attributes = type.GetCustomAttributes( typeof( NeedRegisterAttribute ), false );

				if ( attributes.Length != 0 )
				{
					// A marked type without a public static Register method is skipped without
					// error.
					MethodInfo register = type.GetMethod( "Register", BindingFlags.Static | BindingFlags.Public );

					if ( register != null )
					{
						register.Invoke( null, null );
					}
				}
			}
		}
	}
}
