/*
 * Declares managed views of COM interfaces for choices, choice filters, choice sinks and a
 * collection of sinks, and none of the members has a managed body. The runtime forwards each call
 * to the COM object behind the interface GUID, using the vtable slot for early-bound calls or the
 * dispatch ID for late-bound ones. Choice and ChoiceFilter share tag handling: a read-only Tags
 * object plus AddTag, DeleteTag and DeleteTags. ChoiceSinks.AddChoiceSink returns a ChoiceSink,
 * whose BoundChoice and ChoiceFilter lead back to the other two interfaces.
 */
namespace DTCFramework {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Reflection;
    using System;
    
    
    /// <summary>
    /// ComImport with this GUID makes the runtime query the COM object for this interface ID. The
    /// declaration order of the members fixes the vtable slots that early-bound calls use, so
    /// reordering or inserting members here misroutes calls.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("C32CA85D-C898-11CF-B04D-00C04FD61157")]
    [TypeLibTypeAttribute(((short)(4288)))]
    public interface Choice {
        
        /// <summary>
        /// The getter and setter carry the same dispatch ID so that IDispatch treats them as one
        /// property, and late-bound callers find members by these IDs.
        /// </summary>
        [DispIdAttribute(1)]
        Category Category {
            // The value crosses as a COM interface pointer, not as a copied object.
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            [DispIdAttribute(1)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            // InAttribute marks the value as flowing only into the COM object; nothing is
            // marshaled back to the caller.
            [DispIdAttribute(1)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.Interface)]
            set;
        }
        
        [DispIdAttribute(2)]
        bool Sequential {
            [DispIdAttribute(2)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [DispIdAttribute(2)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            set;
        }
        
        /// <summary>
        /// PopUp declares only a getter, so managed code can read it but has no way to set it
        /// through this interface.
        /// </summary>
        [DispIdAttribute(3)]
        bool PopUp {
            [DispIdAttribute(3)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Strings cross as BSTRs, so the marshaler allocates a BSTR on the way in and converts and
        /// frees the returned BSTR on the way out.
        /// </summary>
        [DispIdAttribute(4)]
        string Description {
            [return: MarshalAsAttribute(UnmanagedType.BStr)]
            [DispIdAttribute(4)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [DispIdAttribute(4)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.BStr)]
            set;
        }
        
        [DispIdAttribute(5)]
        string Text {
            [return: MarshalAsAttribute(UnmanagedType.BStr)]
            [DispIdAttribute(5)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [DispIdAttribute(5)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.BStr)]
            set;
        }
        
        [DispIdAttribute(6)]
        string Type {
            [return: MarshalAsAttribute(UnmanagedType.BStr)]
            [DispIdAttribute(6)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [DispIdAttribute(6)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The Tags collection is read-only from here, and changes to the tags go through AddTag,
        /// DeleteTag and DeleteTags.
        /// </summary>
        [DispIdAttribute(8)]
        Tags Tags {
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            [DispIdAttribute(8)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Value is marshaled as a VARIANT, so any object that can be represented as a VARIANT can
        /// be passed as a tag value.
        /// </summary>
        [DispIdAttribute(9)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void AddTag([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string Name, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object Value);
        
        [DispIdAttribute(10)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void DeleteTag([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Index and Count are passed to the COM object unchanged as 32-bit integers, and no range
        /// check happens on the managed side.
        /// </summary>
        [DispIdAttribute(11)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void DeleteTags([InAttribute()] int Index, [InAttribute()] int Count);
        
        [DispIdAttribute(12)]
        bool Enabled {
            [DispIdAttribute(12)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [DispIdAttribute(12)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            set;
        }
        
        /// <summary>
        /// Callback is marshaled as an IDispatch pointer, so the object assigned must be exposable
        /// through IDispatch.
        /// </summary>
        [DispIdAttribute(13)]
        object Callback {
            [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
            [DispIdAttribute(13)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [DispIdAttribute(13)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.IDispatch)]
            set;
        }
        
        [DispIdAttribute(14)]
        int Interest {
            [DispIdAttribute(14)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [DispIdAttribute(14)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(15)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Revoke();
        
        [DispIdAttribute(16)]
        bool TextMustBeUnique {
            [DispIdAttribute(16)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [DispIdAttribute(16)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            set;
        }
        
        /// <summary>
        /// Tag uses dispatch ID 1000, apart from the 1 to 16 range of the other members, and its
        /// value crosses as a VARIANT.
        /// </summary>
        [DispIdAttribute(1000)]
        object Tag {
            [return: MarshalAsAttribute(UnmanagedType.Struct)]
            [DispIdAttribute(1000)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [DispIdAttribute(1000)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.Struct)]
            set;
        }
    }
    
    /// <summary>
    /// ChoiceFilter repeats the Type, Text, Sequential and tag members of Choice under its own
    /// dispatch IDs. Code that uses both interfaces must not assume the IDs match; for example,
    /// Type is 6 on Choice but 2 here.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("AA859DE4-44BE-11D0-B08C-00C04FD61157")]
    [TypeLibTypeAttribute(((short)(4288)))]
    public interface ChoiceFilter {
        
        [DispIdAttribute(1)]
        bool Invert {
            [DispIdAttribute(1)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [DispIdAttribute(1)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(2)]
        string Type {
            [return: MarshalAsAttribute(UnmanagedType.BStr)]
            [DispIdAttribute(2)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [DispIdAttribute(2)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.BStr)]
            set;
        }
        
        [DispIdAttribute(4)]
        Tags Tags {
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            [DispIdAttribute(4)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispIdAttribute(5)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void AddTag([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string Name, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// The third parameter is typed through the dtcSpecialTagType alias named in ComAliasName,
        /// and it crosses as that enum's integer value.
        /// </summary>
        [DispIdAttribute(6)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void AddSpecialTag([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string Name, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object Value, [InAttribute()] [ComAliasNameAttribute("DTCFramework.dtcSpecialTagType")] dtcSpecialTagType Type);
        
        [DispIdAttribute(7)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void DeleteTag([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string Name);
        
        [DispIdAttribute(8)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void DeleteTags([InAttribute()] int Index, [InAttribute()] int Count);
        
        [DispIdAttribute(9)]
        bool Sequential {
            [DispIdAttribute(9)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [DispIdAttribute(9)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            set;
        }
        
        /// <summary>
        /// Reset takes no arguments and returns nothing, so any effect it has shows only through
        /// later reads of the filter's properties.
        /// </summary>
        [DispIdAttribute(10)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Reset();
        
        [DispIdAttribute(11)]
        string Text {
            [return: MarshalAsAttribute(UnmanagedType.BStr)]
            [DispIdAttribute(11)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [DispIdAttribute(11)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.BStr)]
            set;
        }
    }
    
    /// <summary>
    /// A sink exposes only getters, so the bound choice and filter it pairs are read through it and
    /// never reassigned through this interface.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("DD979200-4A68-11D1-B1A9-006097C99385")]
    [TypeLibTypeAttribute(((short)(4288)))]
    public interface ChoiceSink {
        
        [DispIdAttribute(1)]
        Choice BoundChoice {
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            [DispIdAttribute(1)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispIdAttribute(2)]
        ChoiceFilter ChoiceFilter {
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            [DispIdAttribute(2)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    /// <summary>
    /// DefaultMember "Item" together with dispatch ID 0 makes Item the default member, so
    /// late-bound callers can index the collection directly. IEnumerable is inherited so that
    /// foreach works over the sinks.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("B2B2D0A0-4A68-11D1-B1A9-006097C99385")]
    [TypeLibTypeAttribute(((short)(4288)))]
    [DefaultMemberAttribute("Item")]
    public interface ChoiceSinks : System.Collections.IEnumerable {
        
        /// <summary>
        /// Index is forwarded as a 32-bit integer, and its valid range and base are decided by the
        /// COM object.
        /// </summary>
        [DispIdAttribute(0)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        ChoiceSink Item([InAttribute()] int Index);
        
        /// <summary>
        /// Count is declared as a method, not a property, so callers must invoke Count() with
        /// parentheses.
        /// </summary>
        [DispIdAttribute(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int Count();
        
        /// <summary>
        /// Dispatch ID -4 is the standard ID for the enumerator member. The custom marshaler wraps
        /// the IEnumVARIANT that COM returns into an IEnumerator, and `new` hides the inherited
        /// IEnumerable.GetEnumerator so that foreach binds to this COM-backed version.
        /// </summary>
        [DispIdAttribute(-4)]
        [return: MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d" +
            "50a3a")]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Both arguments are optional VARIANTs, so callers may omit Type, Text or both. The newly
        /// created sink comes back as an interface pointer.
        /// </summary>
        [DispIdAttribute(100)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        ChoiceSink AddChoiceSink([InAttribute(), Optional(), MarshalAsAttribute(UnmanagedType.Struct)] object Type, [InAttribute(), Optional(), MarshalAsAttribute(UnmanagedType.Struct)] object Text);
        
        /// <summary>
        /// Index uses the same integer indexing as Item, and the managed side passes it through
        /// without checking it.
        /// </summary>
        [DispIdAttribute(101)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void DeleteChoiceSink([InAttribute()] int Index);
    }
}
