/*
 * Holds a renderer's settings as three parts, a serializable professional color table, an
 * additional color table and a parameters object, and writes or reads them as one object graph
 * with BinaryFormatter. During each static call, an assembly-resolve handler matches requested
 * assemblies by simple name against those already loaded, and reading also installs a binder
 * limited to a fixed type list. The constructor creates the three parts, and SetDefaultValues then
 * asks each part to load its defaults.
 */
using System;
using ToolStripRendererModels;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace Office2007Renderer
{
    [Serializable()]
    public class Office2007Settings
    {
        private SerializableProfessionalColorTable m_ColorTable;
        private Office2007AdditionalColorTable m_AdditionalColorTable;
        private Office2007Parameters m_Parameters;

        // Automatically resolve an assembly from those already loaded,
        // circumventing the "assembly has not loaded" exception raised
        // by the ToolStripRenderer property descriptor.
        private static System.Reflection.Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            System.Reflection.Assembly myAssembly = null;
            string assemblyName = args.Name;
            assemblyName = assemblyName.Split(',')[0];

            System.Reflection.Assembly[] assem = AppDomain.CurrentDomain.GetAssemblies();

            foreach (System.Reflection.Assembly currentAssembly in assem)
            {
                if (assemblyName == currentAssembly.FullName.Split(',')[0])
                {
                    myAssembly = currentAssembly;
                    break;
                }
            }
            // Null when nothing loaded matches, leaving the runtime's usual load failure in place.
            return myAssembly;
        }

        // Reading binds only the settings' own types, so a stream naming any other type is refused.
        private sealed class SettingsBinder : SerializationBinder
        {
            private static readonly Type[] m_Types = { typeof(Office2007Settings), typeof(SerializableProfessionalColorTable), typeof(Office2007AdditionalColorTable), typeof(Office2007Parameters), typeof(System.Drawing.Color) };

            public override Type BindToType(string assemblyName, string typeName)
            {
                foreach (Type type in m_Types)
                {
                    // Both the full type name and the assembly's simple name must match, so
                    // assembly version differences are ignored.
                    if (type.FullName == typeName && type.Assembly.GetName().Name == new System.Reflection.AssemblyName(assemblyName).Name)
                    {
                        return type;
                    }
                }
                // An unlisted type stops deserialization, with the offending type name as the
                // message.
                throw new SerializationException(typeName);
            }
        }

        public static void Serialize(Stream s, Office2007Settings obj)
        {
            try
            {
                BinaryFormatter bf = new BinaryFormatter();
                // The resolver is attached only for the duration of the write and removed right
                // after it.
                AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomain_AssemblyResolve);
                bf.Serialize(s, obj);
                AppDomain.CurrentDomain.AssemblyResolve -= new ResolveEventHandler(CurrentDomain_AssemblyResolve);
            }
            finally
            {
            }
        }

        public static Office2007Settings DeSerialize(Stream s
            )
        {
            try
            {
                BinaryFormatter bf = new BinaryFormatter();
                // The binder must be set before Deserialize so that every type named in the stream
                // is checked against the list.
                bf.Binder = new SettingsBinder();
                AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomain_AssemblyResolve);
                // A stream whose root is another listed type, such as a Color, passes the binder
                // but fails this cast.
                Office2007Settings obj = (Office2007Settings)bf.Deserialize(s);
                AppDomain.CurrentDomain.AssemblyResolve -= new ResolveEventHandler(CurrentDomain_AssemblyResolve);

                return obj;
            }
            finally
            {
            }
        }

        public Office2007Settings()
        {
            m_ColorTable = new SerializableProfessionalColorTable();
            m_AdditionalColorTable = new Office2007AdditionalColorTable();
            m_Parameters = new Office2007Parameters();
        }

        public void SetDefaultValues()
        {
            // The color table is refilled from a new Office2007ColorTable, while the other two
            // parts reset their own values in place.
            this.m_ColorTable.LoadColorTable(new Office2007ColorTable());
            this.m_AdditionalColorTable.SetDefaultValues();
            this.m_Parameters.SetDefaultValues();
        }

        public SerializableProfessionalColorTable ColorTable
        {
            get { return m_ColorTable; }
            // Setters store the given reference as is; a null part makes a later SetDefaultValues
            // throw.
            set { m_ColorTable = value; }
        }

        public Office2007AdditionalColorTable AdditionalColorTable
        {
            get { return m_AdditionalColorTable; }
            set { m_AdditionalColorTable = value; }
        }

        public Office2007Parameters Parameters
        {
            get { return m_Parameters; }
            set { m_Parameters = value; }
        }
    }
}
