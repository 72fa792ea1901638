/*
 * Keeps a set of named values of any type, keyed by string, with strict add, set, get and delete
 * operations that throw when a name is missing or already present. Typed readers sit on top of
 * these operations. The string, bool and long readers return an empty string or null when the name
 * is absent. The collection readers create and store an empty collection on first access, so
 * callers fill the returned reference in place. Each typed reader wraps any failure, such as a
 * cast to the wrong type, in an Exception that names the property. leer and escribir are empty
 * virtual hooks for subclasses to load or save the set from a file.
 */
using System;
using System.Collections.Generic;

namespace Estructuras.Comunes {
    public class Propiedades {
        /// <summary>
        /// Backing store; names use the default string comparer, so "Clave" and "clave" are two
        /// different properties.
        /// </summary>
        Dictionary<string, object> propiedades;

        public Propiedades() {
            this.propiedades = new Dictionary<string, object>();
        }

        /// <summary>
        /// Only replaces an existing value: a name not yet present throws instead of being created,
        /// so new names must go through addPropiedad or setOrAddPropiedad.
        /// </summary>
        public void setPropiedad(string nombre, object valor) {
            if (this.propiedades.ContainsKey(nombre))
                this.propiedades[nombre] = valor;
            else
                throw new Exception("Error, la propiedad indicada no se encuentra dentro del conjunto");
        }

        /// <summary>
        /// A duplicate name throws and the old value is kept, which is why the collection readers
        /// check contienePropiedad before adding.
        /// </summary>
        public void addPropiedad(string nombre, object valor) {
            if (!this.propiedades.ContainsKey(nombre))
                this.propiedades.Add(nombre, valor);
            else
                throw new Exception("Error, la propiedad indicada ya se encuentra dentro del conjunto");
        }

        /// <summary>
        /// Strict lookup: an absent name throws instead of returning null, so every typed reader
        /// below checks contienePropiedad first.
        /// </summary>
        public object getPropiedad(string nombre) {
            if (this.propiedades.ContainsKey(nombre))
                return this.propiedades[nombre];
            else
                throw new Exception("Error, la propiedad indicada no se encuentra dentro del conjunto");
        }

        /// <summary>
        /// Deleting an absent name throws, so a second delete of the same name fails.
        /// </summary>
        public void delPropiedad(string nombre) {
            if (this.propiedades.ContainsKey(nombre))
                this.propiedades.Remove(nombre);
            else
                throw new Exception("Error, la propiedad indicada no se encuentra dentro del conjunto");
        }

        /// <summary>
        /// The only check that never throws for a missing name; all typed readers and
        /// setOrAddPropiedad branch on it.
        /// </summary>
        public bool contienePropiedad(string nombre) {
            return this.propiedades.ContainsKey(nombre);
        }

        public string getPropiedadString(string nombre) {
            try {
                // An absent name gives string.Empty, so absence looks the same as a stored empty
                // string; a stored null makes ToString throw, and that error is wrapped with the
                // name.
                return this.contienePropiedad(nombre) ? this.getPropiedad(nombre).ToString() : string.Empty;
            }
            catch (Exception exc) {
                throw new Exception("Error al obtener la propiedad string: " + nombre, exc);
            }
        }

        public bool? getPropiedadBool(string nombre) {
            try {
                // The stored object must be a boxed bool: the string "true", for example, fails
                // the unboxing cast and the error is wrapped. An absent name gives null, not
                // false.
                return this.contienePropiedad(nombre) ? (bool?)(bool)this.getPropiedad(nombre) : null;
            }
            catch (Exception exc) {
                throw new Exception("Error al obtener la propiedad bool: " + nombre, exc);
            }
        }

        public List<string> getPropiedadListaString(string nombre) {
            try {
                // Creates and stores an empty list on first access, so the returned reference is
                // the stored one and items added to it stay in the set; if the name holds another
                // type, the cast fails and is wrapped.
                if (!this.contienePropiedad(nombre))
                    this.addPropiedad(nombre, new List<string>());
                return (List<string>)this.getPropiedad(nombre);
            }
            catch (Exception exc) {
                throw new Exception("Error al obtener la propiedad List<string>: " + nombre, exc);
            }
        }

        public List<bool> getPropiedadListaBool(string nombre) {
            try {
                // Same create-on-first-access pattern, for a list of bool.
                if (!this.contienePropiedad(nombre))
                    this.addPropiedad(nombre, new List<bool>());
                return (List<bool>)this.getPropiedad(nombre);
            }
            catch (Exception exc) {
                throw new Exception("Error al obtener la propiedad List<bool>: " + nombre, exc);
            }
        }

        public List<List<string>> getPropiedadListaListaString(string nombre) {
            try {
                // Only the outer list is created; the inner lists are added by the caller.
                if (!this.contienePropiedad(nombre))
                    this.addPropiedad(nombre, new List<List<string>>());
                return (List<List<string>>)this.getPropiedad(nombre);
            }
            catch (Exception exc) {
                throw new Exception("Error al obtener la propiedad List<List<string>>: " + nombre, exc);
            }
        }

        public Dictionary<string, string> getPropiedadDiccionarioStringString(string nombre) {
            try {
                if (!this.contienePropiedad(nombre))
                    this.addPropiedad(nombre, new Dictionary<string, string>());
                return (Dictionary<string, string>)this.getPropiedad(nombre);
            }
            catch (Exception exc) {
                throw new Exception("Error al obtener la propiedad Dictionary<string,string>: " + nombre, exc);
            }
        }

        public Dictionary<string, List<string>> getPropiedadDiccionarioStringListaString(string nombre) {
            try {
                if (!this.contienePropiedad(nombre))
                    this.addPropiedad(nombre, new Dictionary<string, List<string>>());
                return (Dictionary<string, List<string>>)this.getPropiedad(nombre);
            }
            catch (Exception exc) {
                throw new Exception("Error al obtener la propiedad Dictionary<string,List<string>>: " + nombre, exc);
            }
        }

        public Dictionary<string, Dictionary<string, string>> getPropiedadDiccionarioStringDiccionarioStringString(string nombre) {
            try {
                // Only the outer dictionary is created empty; inner dictionaries are the caller's
                // to add.
                if (!this.contienePropiedad(nombre))
                    this.addPropiedad(nombre, new Dictionary<string, Dictionary<string, string>>());
                return (Dictionary<string, Dictionary<string, string>>)this.getPropiedad(nombre);
            }
            catch (Exception exc) {
                throw new Exception("Error al obtener la propiedad Dictionary<string,Dictionary<string,string>>: " + nombre, exc);
            }
        }

        public Dictionary<string, Dictionary<string, int>> getPropiedadDiccionarioStringDiccionarioStringInt(string nombre) {
            try {
                if (!this.contienePropiedad(nombre))
                    this.addPropiedad(nombre, new Dictionary<string, Dictionary<string, int>>());
                return (Dictionary<string, Dictionary<string, int>>)this.getPropiedad(nombre);
            }
            catch (Exception exc) {
                throw new Exception("Error al obtener la propiedad Dictionary<string,Dictionary<string,int>>: " + nombre, exc);
            }
        }

        public Dictionary<int, string> getPropiedadDiccionarioIntString(string nombre) {
            try {
                if (!this.contienePropiedad(nombre))
                    this.addPropiedad(nombre, new Dictionary<int, string>());
                return (Dictionary<int, string>)this.getPropiedad(nombre);
            }
            catch (Exception exc) {
                throw new Exception("Error al obtener la propiedad Dictionary<int,string>: " + nombre, exc);
            }
        }

        public Dictionary<string, int> getPropiedadDiccionarioStringInt(string nombre) {
            try {
                if (!this.contienePropiedad(nombre))
                    this.addPropiedad(nombre, new Dictionary<string, int>());
                return (Dictionary<string, int>)this.getPropiedad(nombre);
            }
            catch (Exception exc) {
                throw new Exception("Error al obtener la propiedad Dictionary<string,int>: " + nombre, exc);
            }
        }

        public List<int> getPropiedadListaInt(string nombre) {
            try {
                if (!this.contienePropiedad(nombre))
                    this.addPropiedad(nombre, new List<int>());
                return (List<int>)this.getPropiedad(nombre);
            }
            catch (Exception exc) {
                throw new Exception("Error al obtener la propiedad List<int>: " + nombre, exc);
            }
        }

        public List<char> getPropiedadListaChar(string nombre) {
            try {
                if (!this.contienePropiedad(nombre))
                    this.addPropiedad(nombre, new List<char>());
                return (List<char>)this.getPropiedad(nombre);
            }
            catch (Exception exc) {
                throw new Exception("Error al obtener la propiedad List<char>: " + nombre, exc);
            }
        }

        public long? getPropiedadLong(string nombre) {
            try {
                // Unboxing needs exactly a boxed long: a value stored as int 5 fails the (long)
                // cast even though 5 fits, and that error is wrapped; an absent name gives null.
                return this.contienePropiedad(nombre) ? (long?)(long)this.getPropiedad(nombre) : null;
            }
            catch (Exception exc) {
                throw new Exception("Error al obtener la propiedad long: " + nombre, exc);
            }
        }

        /// <summary>
        /// Chooses set or add by presence, so it never throws for either case: the first call with
        /// "x" adds it, the second replaces its value.
        /// </summary>
        public void setOrAddPropiedad(string nombre, object valor) {
            if (this.contienePropiedad(nombre))
                this.setPropiedad(nombre, valor);
            else
                this.addPropiedad(nombre, valor);
        }

        /// <summary>
        /// Also drops collections created by the readers; the next reader call creates a fresh
        /// empty one.
        /// </summary>
        public void borrarPropiedades() {
            this.propiedades.Clear();
        }

        /// <summary>
        /// Empty in this class; a subclass overrides it to load values from the given file.
        /// </summary>
        public virtual void leer(string fichero) {
        }

    	/// <summary>
    	/// Empty in this class; a subclass overrides it to save values to the given file.
    	/// </summary>
    	public virtual void escribir(string fichero) {
        }
    }
}
