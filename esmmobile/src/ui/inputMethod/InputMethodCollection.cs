/*
 * Finds and loads plug-in input methods and serves them from a lazily built singleton. The
 * constructor scans the directory named by the InputMethodDir setting under the application base
 * directory and loads every file in it as an assembly. For each type marked with
 * InputMethodAttribute, it creates an instance keyed by the attribute's Name. init rebuilds the
 * singleton, rescanning the directory, and has to run before the methods are used.
 */
using esmmobile.configuration;
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Practices.Mobile.Configuration;
using System.Reflection;
using esmmobile.logg;
using esmmobile.inputmethod.common;
using esmmobile.InputMethod.common;

namespace esmmobile.ui.inputMethod {
    /// <summary>
    /// This class is used for storing and loading the input methods
    /// </summary>
    class InputMethodCollection {

        //singleton instance
        private static InputMethodCollection instance;

        //hashtable containing the input methods
        private Dictionary<string, IInputMethod> inputMethods;

        //the path to the input methods
        private string pathToInputMethods;
        private Logger logger;
        
        /// <summary>
        /// Singleton instance
        /// </summary>
        public static InputMethodCollection Instance {
            get {
                if (instance == null) {
                    instance = new InputMethodCollection();
                }
                return instance;
            }
        }

        /// <summary>
        /// Returns the live dictionary, not a copy; after init runs again, a reference taken
        /// earlier still points at the old set.
        /// </summary>
        public Dictionary<string, IInputMethod> InputMethods {
            get { return inputMethods; }
        }

        /// <summary>
        /// Singleton constructor
        /// </summary>
        private InputMethodCollection() {
            this.logger = new Logger(this);
            ESMConfiguration esmConfig = ESMConfiguration.Instance;
            pathToInputMethods = Path.Combine(DirectoryUtils.BaseDirectory, esmConfig.getEsmMobileSettingValue("InputMethodDir"));
            DirectoryInfo dir = new DirectoryInfo(pathToInputMethods);
            inputMethods = new Dictionary<string,IInputMethod>();
            // A missing directory leaves the dictionary empty rather than failing.
            if (dir.Exists) {
                // GetFiles returns every file, not just .dll ones; a file that is not an assembly
                // fails at LoadFrom and is logged and skipped by the catch below.
                FileInfo[] dlls = dir.GetFiles();
                foreach (FileInfo file in dlls) {
                    string dllName = Path.Combine(pathToInputMethods, file.Name);
                    try {
                        Assembly assembly = Assembly.LoadFrom(dllName);
                        Type[] types = assembly.GetTypes();
                        foreach(Type t in types) {                            
                            Attribute[] attribs = Attribute.GetCustomAttributes(t);
                            foreach(Attribute att in attribs) {
                                if (att is InputMethodAttribute) {
                                    // CreateInstance uses the type's public parameterless
                                    // constructor. If a marked type does not implement
                                    // IInputMethod, the cast throws InvalidCastException, which
                                    // the catch below does not filter for.
                                    IInputMethod im = (IInputMethod)assembly.CreateInstance(t.FullName);
                                    // Add throws ArgumentException when two marked types share a
                                    // Name, and that exception is not among those caught below.
                                    inputMethods.Add(((InputMethodAttribute) att).Name,im);
                                }
                                
                            }
                        };
                    } catch (Exception e) when (e is IOException || e is BadImageFormatException || e is ReflectionTypeLoadException) {
                        // A file that cannot be loaded, or whose types cannot, is skipped.
                        logger.log(esmmobile.enumerate.Level.ERROR, "Unable to load: "+dllName);
                    }
                };
            }
        }   

        /// <summary>
        /// Initializes the inputmethods. This needs to be done before using them.
        /// </summary>
        public static void init() {
            InputMethodCollection.instance = new InputMethodCollection();
        }
    }
}
