/*
 * Keeps one process-wide XPath document of localized strings and answers lookups by section and
 * id, falling back to the caller's default when there is no document or no match. The static
 * constructor loads a fixed strings file under PublicVars.CurDir on first use. Register can then
 * replace it with the file named in the saved configuration. LocalizeControl writes looked-up
 * values onto a control tree through reflection and records the replaced values per section, so a
 * later pass with no document can put them back. Every load ends by raising the static Localize
 * event so subscribers can reapply their texts.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;

namespace SelvaRa.Localize
{
	public class LocalizationManager
	{
		private static string currentLocalizationFile;
		/// <summary>
		/// True when Load was given an empty file name, meaning no strings document is in use.
		/// </summary>
		private static bool defaultLanguage;
		/// <summary>
		/// Maps a section name to a Hashtable of "ControlName.PropertyName" keys and the property
		/// values found before localization.
		/// </summary>
		private static Hashtable defaultValues;
		private static XPathDocument document;
		/// <summary>
		/// Once true, Register no longer loads the saved file; Load(Stream) also sets it, so a
		/// stream load is not replaced later.
		/// </summary>
		private static bool isRegistered;
		private static bool localizePropertyGrid;
		/// <summary>
		/// Always created together with document in StartNavigate; every query in this class goes
		/// through it.
		/// </summary>
		private static XPathNavigator navigator;

		public static event EventHandler Localize;

		private LocalizationManager()
		{
		}

		/// <summary>
		/// A failed read in Load is caught there, so if the fixed file is missing, document stays
		/// null and every lookup returns its default.
		/// </summary>
		static LocalizationManager()
		{
			isRegistered = false;
			currentLocalizationFile = String.Empty;
			defaultLanguage = true;
			localizePropertyGrid = true;
			defaultValues = new Hashtable();

			currentLocalizationFile = PublicVars.CurDir + "\\strings\\strings.vietnam.xml";
			Load( currentLocalizationFile );
		}

		public static string CurrentLocalizationFile
		{
			get { return currentLocalizationFile; }
		}

		public static bool DefaultLanguage
		{
			get { return defaultLanguage; }
		}

		internal static XPathDocument Document
		{
			get { return document; }
		}

		public static bool LocalizePropertyGrid
		{
			get { return localizePropertyGrid; }
			set { localizePropertyGrid = value; }
		}

		public static bool RightToLeft
		{
			// True only when CommonStrings/RightToLeft holds exactly "Yes"; with no document or no
			// entry, the default "No" gives false.
			get { return GetString( "CommonStrings", "RightToLeft", "No" ) == "Yes"; }
		}

		/// <summary>
		/// The original name is both the lookup key and the default, so untranslated categories
		/// show unchanged.
		/// </summary>
		public static string GetCategoryName( string originalName )
		{
			if ( !LocalizePropertyGrid )
			{
				return originalName;
			}
			return GetString( "Categories", originalName, originalName );
		}

		/// <summary>
		/// The looked-up or default text is the format string, e.g. "{0} rows" with parameter 5
		/// gives "5 rows".
		/// </summary>
		public static string GetFormattedString( string id, string defaultValue, params object[] parameters )
		{
			return String.Format( GetString( "CommonStrings", id, defaultValue ), parameters );
		}

		public static string GetPropertyName( string originalName )
		{
			if ( !LocalizePropertyGrid )
			{
				return originalName;
			}
			return GetString( "Properties", originalName, originalName );
		}

		/// <summary>
		/// Looks one level deeper than GetString, under an object element, e.g. section "Main", obj
		/// "btn", prop "Text" reads the text of Main/btn/Text; only the first match is used.
		/// </summary>
		public static string GetPropertyString( string section, string obj, string prop, string defaultValue )
		{
			if ( document == null )
			{
				return defaultValue;
			}

			string query = "//section[@id='" + section + "']/object[@id='" + obj + "']/string[@id='" + prop + "']/text()";
			XPathNodeIterator iterator = navigator.Select( query );

			if ( !iterator.MoveNext() )
			{
				return defaultValue;
			}
			return iterator.Current.ToString();
		}

		/// <summary>
		/// On first request, creates and stores an empty table, so defaultValues.Contains(section)
		/// is true from then on even if nothing gets recorded.
		/// </summary>
		private static Hashtable GetSectionHashtable( string section )
		{
			if ( !defaultValues.Contains( section ) )
			{
				Hashtable sectionHash = new Hashtable();
				defaultValues.Add( section, sectionHash );
				return sectionHash;
			}
			return ( Hashtable ) defaultValues[ section ];
		}

		public static string GetString( string section, string id, string defaultValue )
		{
			return GetString( section, id, defaultValue, false );
		}

		/// <summary>
		/// The leading "//" lets the section sit anywhere in the document, and only the first
		/// matching text node is used. When fontSetting is set, the result goes through
		/// PubFuncs.FormatText, whether it came from the document or from the default.
		/// </summary>
		public static string GetString( string section, string id, string defaultValue, bool fontSetting )
		{
			string result = defaultValue;

			if ( document != null )
			{
				string query = "//section[@id='" + section + "']/string[@id='" + id + "']/text()";
				XPathNodeIterator iterator = navigator.Select( query );

				if ( iterator != null && iterator.MoveNext() )
				{
					result = iterator.Current.ToString();
				}
			}

			result = fontSetting ? PubFuncs.FormatText( result ) : result;
			return result;
		}

		/// <summary>
		/// DTD declarations are skipped and no resolver is set, so nothing outside the given input
		/// is fetched while reading.
		/// </summary>
		private static XmlReaderSettings CreateReaderSettings()
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.DtdProcessing = DtdProcessing.Ignore;
			settings.XmlResolver = null;
			return settings;
		}

		/// <summary>
		/// There is no file path here, so the name is cleared. The XmlReader's default settings
		/// leave the caller's stream open. XPathDocument reads all content up front, so disposing
		/// the reader afterwards does not affect lookups.
		/// </summary>
		public static void Load( Stream stream )
		{
			currentLocalizationFile = String.Empty;
			defaultLanguage = false;
			isRegistered = true;

			using ( XmlReader reader = XmlReader.Create( stream, CreateReaderSettings() ) )
			{
				StartNavigate( new XPathDocument( reader ) );
			}
			OnLocalize();
		}

		/// <summary>
		/// An empty name drops the document, so later lookups return defaults and LocalizeControl
		/// restores recorded values. A failed read leaves the previous document and navigator in
		/// place, yet currentLocalizationFile still takes the new name.
		/// </summary>
		public static void Load( string fileName )
		{
			defaultLanguage = fileName == String.Empty;

			if ( fileName != String.Empty )
			{
				try
				{
					using ( XmlReader reader = XmlReader.Create( fileName, CreateReaderSettings() ) )
					{
						StartNavigate( new XPathDocument( reader ) );
					}
				}
				catch
				{
				}
			}
			else
			{
				document = null;
			}

			try
			{
				currentLocalizationFile = fileName;
			}
			catch
			{
				LoadLastLocalization();
			}

			try
			{
				// If a handler throws, the remaining handlers in the event's list are not called,
				// and the exception does not reach the caller.
				OnLocalize();
			}
			catch
			{
			}
		}

		public static void LoadLastLocalization()
		{
			try
			{
				// Repeatedly collapses doubled backslashes, e.g. four in a row become two, then
				// one. An empty setting leaves the current strings untouched.
				string fileName = Config.ReadStrSetting( "StringFile" );

				while ( fileName.IndexOf( "\\\\" ) >= 0 ) fileName = fileName.Replace( "\\\\", "\\" );

				if ( fileName != String.Empty )
				{
					try
					{
						Load( fileName );
					}
					catch
					{
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Original values are recorded only the first time a section is localized. sectionHash
		/// stays null on later calls, so already-translated values never overwrite the recorded
		/// originals. With no document, recorded originals are restored, and a section never
		/// localized is left alone.
		/// </summary>
		public static void LocalizeControl( Control control, string section )
		{
			if ( document != null )
			{
				Hashtable sectionHash = null;

				if ( !defaultValues.Contains( section ) )
				{
					sectionHash = GetSectionHashtable( section );
				}

				string query = "//section[@id='" + section + "']";
				XPathNodeIterator iterator = navigator.Select( query );

				if ( iterator.MoveNext() )
				{
					LocalizeRootProperties( control, iterator.Current, sectionHash );
					LocalizeSubControls( control, iterator.Current, sectionHash );
				}
			}
			else
			{
				if ( !defaultValues.Contains( section ) )
				{
					return;
				}

				Hashtable sectionHash = GetSectionHashtable( section );
				RestoreRootFromHash( control, sectionHash );
				LocalizeSubControlsFromHash( control, sectionHash );
			}
		}

		/// <summary>
		/// Each string element directly under the section names a property of the root control. Its
		/// text is converted with TypeUtils.CastType to the property's type, and unknown property
		/// names are skipped.
		/// </summary>
		private static void LocalizeRootProperties( Control control, XPathNavigator section, Hashtable sectionHash )
		{
			XPathNodeIterator iterator = section.Select( "string" );

			while ( iterator.MoveNext() )
			{
				string propertyName = iterator.Current.GetAttribute( "id", "" );
				PropertyInfo property = control.GetType().GetProperty( propertyName );

				if ( property == null ) continue;

				if ( sectionHash != null )
				{
					object oldValue = property.GetValue( control, null );
					// Add, unlike the indexer used for children, throws ArgumentException when the
					// key is already present, e.g. for two string elements with the same id.
					sectionHash.Add( control.Name + "." + propertyName, oldValue );
				}

				object newValue = TypeUtils.CastType( iterator.Current.Value, property.PropertyType );
				property.SetValue( control, newValue, null );
			}
		}

		/// <summary>
		/// Recurses depth first, so grandchildren are handled before their parent's own entry.
		/// Every descendant is matched by Name against object elements directly under the one
		/// section, so names must be unique across the whole tree. Any element child of the matched
		/// object, not only string, names a property.
		/// </summary>
		private static void LocalizeSubControls( Control control, XPathNavigator section, Hashtable sectionHash )
		{
			foreach ( Control child in control.Controls )
			{
				LocalizeSubControls( child, section, sectionHash );

				string query = "object[@id='" + child.Name + "']";
				XPathNodeIterator objects = section.Select( query );

				if ( !objects.MoveNext() ) continue;

				XPathNodeIterator strings = objects.Current.SelectChildren( XPathNodeType.Element );

				while ( strings.MoveNext() )
				{
					string propertyName = strings.Current.GetAttribute( "id", "" );
					PropertyInfo property = child.GetType().GetProperty( propertyName );

					if ( property == null ) continue;

					if ( sectionHash != null )
					{
						object oldValue = property.GetValue( child, null );
						sectionHash[ child.Name + "." + propertyName ] = oldValue;
					}

					object newValue = TypeUtils.CastType( strings.Current.Value, property.PropertyType );
					property.SetValue( child, newValue, null );
				}
			}
		}

		/// <summary>
		/// Keys split on '.', so "btnOk.Text" gives control "btnOk" and property "Text"; keys for
		/// other controls are skipped.
		/// </summary>
		private static void RestoreRootFromHash( Control control, Hashtable sectionHash )
		{
			foreach ( string key in sectionHash.Keys )
			{
				string[] parts = key.Split( new char[] { '.' } );

				if ( parts[0] != control.Name ) continue;

				PropertyInfo property = control.GetType().GetProperty( parts[1] );

				if ( property == null ) continue;

				property.SetValue( control, sectionHash[ key ], null );
			}
		}

		/// <summary>
		/// Scans every recorded key for each descendant, so the work grows with controls times
		/// keys.
		/// </summary>
		private static void LocalizeSubControlsFromHash( Control control, Hashtable sectionHash )
		{
			foreach ( Control child in control.Controls )
			{
				LocalizeSubControlsFromHash( child, sectionHash );

				foreach ( string key in sectionHash.Keys )
				{
					string[] parts = key.Split( new char[] { '.' } );
					string controlName = parts[0];
					string propertyName = parts[1];

					if ( controlName != child.Name ) continue;

					PropertyInfo property = child.GetType().GetProperty( propertyName );

					if ( property == null ) continue;

					property.SetValue( child, sectionHash[ key ], null );
				}
			}
		}

		/// <summary>
		/// Static event, so the sender is always null.
		/// </summary>
		protected static void OnLocalize()
		{
			if ( Localize != null )
			{
				Localize( null, EventArgs.Empty );
			}
		}

		/// <summary>
		/// The static constructor has already loaded the fixed file without setting isRegistered.
		/// The first call here then replaces it with the configured file, if the setting is
		/// non-empty.
		/// </summary>
		public static void Register()
		{
			if ( !isRegistered )
			{
				isRegistered = true;
				LoadLastLocalization();
			}
		}

		private static void StartNavigate( XPathDocument doc )
		{
			document = doc;
			navigator = doc.CreateNavigator();
		}
	}
}
