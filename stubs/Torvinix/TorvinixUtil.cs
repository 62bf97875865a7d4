// Stand-in for TorvinixUtil, the helper class of the Torvinix device SDK that TorvinixUserControl
// and Translator call: it allocates structs with every fixed-size array in place, copies fields
// of the same name between two struct forms, and turns a struct into bytes and back.
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace RalnoTia
{
    public static class TorvinixUtil
    {
        /// <summary>A T whose fixed-size arrays (nested ones too) are allocated at their declared length.</summary>
        public static T AllocateStructure<T>()
        {
            return (T)Allocate(typeof(T));
        }

        public static T[] AllocateStructureArray<T>(int count)
        {
            T[] items = new T[count];
            for (int i = 0; i < count; i++)
                items[i] = AllocateStructure<T>();
            return items;
        }

        private static object Allocate(Type type)
        {
            object item = Activator.CreateInstance(type);
            foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
            {
                MarshalAsAttribute marshal = field.GetCustomAttribute<MarshalAsAttribute>();
                if (field.FieldType.IsArray && marshal != null && marshal.Value == UnmanagedType.ByValArray)
                {
                    Type elementType = field.FieldType.GetElementType();
                    Array array = Array.CreateInstance(elementType, marshal.SizeConst);
                    if (IsStruct(elementType))
                        for (int i = 0; i < array.Length; i++)
                            array.SetValue(Allocate(elementType), i);
                    field.SetValue(item, array);
                }
                else if (IsStruct(field.FieldType))
                {
                    field.SetValue(item, Allocate(field.FieldType));
                }
            }
            return item;
        }

        private static bool IsStruct(Type type)
        {
            return type.IsValueType && !type.IsPrimitive && !type.IsEnum && type != typeof(IntPtr) && type != typeof(decimal);
        }

        /// <summary>Copies each primitive field of src to the output field of the same name and type.</summary>
        public static void TranslatePrimitive<T0, T1>(ref T0 src, ref T1 output)
        {
            object boxed = output;
            foreach (FieldInfo from in typeof(T0).GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                FieldInfo to = typeof(T1).GetField(from.Name, BindingFlags.Public | BindingFlags.Instance);
                if (to != null && to.FieldType == from.FieldType && (from.FieldType.IsPrimitive || from.FieldType.IsEnum))
                    to.SetValue(boxed, from.GetValue(src));
            }
            output = (T1)boxed;
        }

        public static byte[] StructToBytes<T>(ref T item)
        {
            byte[] bytes = new byte[Marshal.SizeOf(typeof(T))];
            IntPtr buffer = Marshal.AllocHGlobal(bytes.Length);
            try
            {
                Marshal.StructureToPtr(item, buffer, false);
                Marshal.Copy(buffer, bytes, 0, bytes.Length);
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
            return bytes;
        }

        public static T BytesToStruct<T>(ref byte[] bytes)
        {
            IntPtr buffer = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(T)));
            try
            {
                Marshal.Copy(bytes, 0, buffer, Math.Min(bytes.Length, Marshal.SizeOf(typeof(T))));
                return (T)Marshal.PtrToStructure(buffer, typeof(T));
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
        }
    }
}
