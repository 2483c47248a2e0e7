using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using CoreLib.EEProm;

namespace Xtream.EEprom
{
    /// <summary>
    /// Lengths of an array field of the image: one for an array, two for an array of arrays.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class DimAttribute : Attribute
    {
        public readonly int[] N;
        public DimAttribute(params int[] n) { N = n; }
    }

    /// <summary>
    /// The kind of a record, written before the names of its fields (struct_code_cifre.[0]). On a class it is the
    /// kind of all its records, on a field it replaces it for the records of that field.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Class)]
    public class TipoAttribute : Attribute
    {
        public readonly string Nome;
        public TipoAttribute(string nome) { Nome = nome; }
    }

    /// <summary>
    /// A record of the EEPROM image. Its writable public fields that are bitmaps, records or arrays of them are
    /// the image's bytes: Alloca creates them at consecutive addresses in declaration order (base class first) and
    /// names them by their path. Readonly fields (option lists) and fields of other types are not in the image.
    /// </summary>
    public abstract class Struttura
    {
        protected void Alloca(string prefisso, List<BITMAP_N> bitmaps)
        {
            foreach (FieldInfo f in Campi(GetType()))
            {
                DimAttribute dim = (DimAttribute)Attribute.GetCustomAttribute(f, typeof(DimAttribute));
                TipoAttribute tipo = (TipoAttribute)Attribute.GetCustomAttribute(f, typeof(TipoAttribute));
                f.SetValue(this, Crea(f.FieldType, prefisso + f.Name, dim == null ? null : dim.N, 0, tipo, bitmaps));
            }
        }

        private static IEnumerable<FieldInfo> Campi(Type t)
        {
            if (t == typeof(Struttura)) return new FieldInfo[0];
            return Campi(t.BaseType).Concat(t.GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .Where(f => !f.IsInitOnly && Allocabile(f.FieldType)).OrderBy(f => f.MetadataToken));
        }

        private static bool Allocabile(Type t)
        {
            return t.IsArray ? Allocabile(t.GetElementType()) : typeof(BITMAP_N).IsAssignableFrom(t) || typeof(Struttura).IsAssignableFrom(t);
        }

        private static object Crea(Type t, string nome, int[] dim, int d, TipoAttribute tipo, List<BITMAP_N> bitmaps)
        {
            if (t.IsArray)
            {
                Array a = Array.CreateInstance(t.GetElementType(), dim[d]);
                for (int i = 0; i < a.Length; i++)
                    a.SetValue(Crea(t.GetElementType(), nome + ".[" + i + "]", dim, d + 1, tipo, bitmaps), i);
                return a;
            }
            if (typeof(BITMAP_N).IsAssignableFrom(t))
            {
                BITMAP_N b = (BITMAP_N)Activator.CreateInstance(t);
                BITMAP_N prec = bitmaps.LastOrDefault();
                b.Nome = nome;
                b.Address = prec == null ? 0 : prec.Address + prec.ByteCount;
                bitmaps.Add(b);
                return b;
            }
            Struttura r = (Struttura)Activator.CreateInstance(t);
            tipo = tipo ?? (TipoAttribute)Attribute.GetCustomAttribute(t, typeof(TipoAttribute));
            r.Alloca(nome + "." + (tipo == null ? "" : tipo.Nome + "_"), bitmaps);
            return r;
        }

        /// <summary>
        /// An option list: masks with a description, each value given by its position or in valori.
        /// </summary>
        protected static T[] Opzioni<T>(string[] descrizioni, params int[] valori) where T : BITMAP_N, new()
        {
            T[] r = new T[descrizioni.Length];
            for (int i = 0; i < r.Length; i++)
            {
                r[i] = new T();
                r[i].Descrizione = descrizioni[i];
                r[i].FromInt(valori.Length > 0 ? valori[i] : i);
            }
            return r;
        }

        /// <summary>
        /// An option list of single bits: option i is bit i.
        /// </summary>
        protected static T[] Bit<T>(params string[] descrizioni) where T : BITMAP_N, new()
        {
            return Opzioni<T>(descrizioni, descrizioni.Select((s, i) => 1 << i).ToArray());
        }
    }
}
