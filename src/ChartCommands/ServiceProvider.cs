using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace ChartCommands
{
	internal class ServiceProvider : IServiceProvider
	{
		// Registered plugin types, keyed by name.
		internal Hashtable RegisteredTypes = new Hashtable(new CaseInsensitiveHashCodeProvider(), new CaseInsensitiveComparer());

		// Plugin instances created on demand.
		private Hashtable instances = new Hashtable(new CaseInsensitiveHashCodeProvider(), new CaseInsensitiveComparer());

		// Maintain a list of the plugin names in the order they were added.
		private ArrayList names = new ArrayList();

		private IServiceContainer container = null;

		private ServiceProvider(){}
		public ServiceProvider(IServiceContainer container) 
		{
			if (container == null) 
			{
				throw new ArgumentNullException( StringDecoder.a("ᒿᓊᓕᓒᓍᒉᒼᓎᓛᓟᓒᓌᓎᒉᒬᓘᓗᓝᓊᓒᓗᓎᓛᒉᓘᓋᓓᓎᓌᓝᒉᓖᓞᓜᓝᒉᓋᓎᒉᓙᓛᓘᓟᓒᓍᓎᓍ"));
			}
			this.container = container;
		}

		public void Register(string name, Type type) 
		{
			if (this.RegisteredTypes.Contains(name)) 
			{
				// Check that the type being registered is not already registered.  We can live with
				// multiple registrations as long as the type matches.
				//
				if ((Type)RegisteredTypes[name] == type)
					return;

				throw new ArgumentException( StringDecoder.a("ᒯᓘᓛᓖᓞᓕᓊᒉᒶᓘᓍᓞᓕᓎᒉᓠᓒᓝᓑᒉᓗᓊᓖᓎᒉᒋ") + name + StringDecoder.a("ᒋᒉᓒᓜᒉᓊᓕᓛᓎᓊᓍᓢᒉᓛᓎᓐᓒᓜᓝᓎᓛᓎᓍᒗ"));
			}
			bool found = false;
			Type[] interfaces = type.GetInterfaces();
			foreach(Type iface in interfaces) 
			{
				if(iface == typeof(IPlugin)) 
				{
					found = true;
					break;
				}
			}

			if (!found) 
			{
				throw new ArgumentException( StringDecoder.a("ᒯᓘᓛᓖᓞᓕᓊᒉᓖᓘᓍᓞᓕᓎᒉᓖᓞᓜᓝᒉᓒᓖᓙᓕᓎᓖᓎᓗᓝᒉᓝᓑᓎᒉᒲᒯᓘᓛᓖᓞᓕᓊᒉᓒᓗᓝᓎᓛᓏᓊᓌᓎᒗ"));
			}
			// Ok, it passed muster, so we can go ahead and register the type into the 
			// Hashtable.
			//
			this.names.Add(name);
			this.RegisteredTypes[name] = type;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public object GetService(Type serviceType) 
		{
			if (serviceType == typeof(ServiceProvider)) 
			{
				return this;
			}
			throw new ArgumentException(StringDecoder.a("ᒯᓘᓛᓖᓞᓕᓊᒉᓖᓘᓍᓞᓕᓎᒉᓛᓎᓐᓒᓜᓝᓛᓢᒉᓍᓘᓎᓜᒉᓗᓘᓝᒉᓙᓛᓘᓟᓒᓍᓎᒉᓜᓎᓛᓟᓒᓌᓎᒉᓘᓏᒉᓝᓢᓙᓎᒣᒉ") + serviceType.ToString());
		}

		// Get a plugin by name.
		//
		public IPlugin GetPlugin(string name) 
		{
			if (!this.RegisteredTypes.Contains(name)) 
			{
				throw new ArgumentException( StringDecoder.a("ᒾᓗᓔᓗᓘᓠᓗᒉᒯᓘᓛᓖᓞᓕᓊᒉᓖᓘᓍᓞᓕᓎᒉᒋ") + name + StringDecoder.a("ᒋᒗ"));
			}
			if (!this.instances.Contains(name)) 
			{
				this.instances[name] = ((Type)RegisteredTypes[name]).Assembly.CreateInstance(((Type)RegisteredTypes[name]).ToString());
			}
			return (IPlugin)this.instances[name];
		}
		public string GetName(int index) 
		{
			return (string)names[index];
		}
		public int Count() 
		{
			return names.Count;
		}
	}
}
