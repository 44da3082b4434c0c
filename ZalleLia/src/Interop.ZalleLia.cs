/*
 * Declares how managed code reaches a COM session object. One interface lists the session's
 * properties and its two methods, each with a DispId and with BSTR or boolean marshaling. Two more
 * interfaces reuse that interface id, and a class binds it to a creatable class id. A session
 * comes back from the sessions interfaces, from Clone or CreateSessionFromXML, or from new
 * clsCitSession(), which the CoClass attribute turns into creation of clsCitSessionClass. All
 * state lives in the COM object, so every getter and setter here is a call across the interop
 * boundary with no managed field behind it, and member order and DispIds must stay in step between
 * the interface and the class.
 */
namespace ZalleLia
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// COM import of a dual/dispatch interface; TypeLibType(16) is the hidden flag from the type
    /// library. The Guid must match the registered interface id exactly or the cast from the COM
    /// object fails with InvalidCastException.
    /// </summary>
    [ComImport, TypeLibType(16), Guid("4537928C-0AC2-4CA1-912B-F04422CA670A")]
    public interface clsIxreriaSession___v0
    {
        /// <summary>
        /// Each accessor repeats the property's DispId because late-bound callers dispatch by id,
        /// not by name; changing or reordering ids breaks callers compiled against the type
        /// library.
        /// </summary>
        [DispId(0x6803002c)]
        string SessionId { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803002c)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803002c)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Has its own DispId, 0x6803002b, which is 1745027115 in decimal, the form the sessions
        /// interfaces write their ids in. A null string assigned here is sent as a null BSTR, and a
        /// null BSTR read back arrives as null, so callers should test for null as well as for
        /// empty.
        /// </summary>
        [DispId(0x6803002b)]
        string UserID { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803002b)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803002b)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Distinct from UserID and reached through a different DispId. Whether setting one changes
        /// the other is up to the component, not this declaration, so code that needs both must
        /// read both.
        /// </summary>
        [DispId(0x6803002a)]
        string UserLoginID { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803002a)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803002a)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Each read is a fresh call into the COM object, so two reads in a row can differ if the
        /// component changes the value between them. Keep the result in a local variable when one
        /// operation needs a stable value.
        /// </summary>
        [DispId(0x68030029)]
        string SystemID { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030029)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030029)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// The getter builds a new managed string from the returned BSTR on every call, so
        /// comparing two reads with reference equality is false even when the text is the same. Use
        /// string equality instead.
        /// </summary>
        [DispId(0x68030028)]
        string UserName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030028)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030028)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Kept apart from UserOrgID with its own DispId, 0x68030027. Swapping the two ids would
        /// make each name read the other's value without any error at compile time or at run time.
        /// </summary>
        [DispId(0x68030027)]
        string UserOrgUnitID { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030027)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030027)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Compare organization ids as whole strings. The type gives no numeric form, so leading
        /// zeros or case differences are kept exactly as the component supplies them.
        /// </summary>
        [DispId(0x68030026)]
        string UserOrgID { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030026)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030026)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Version text cannot be ordered reliably as a plain string. For example, "10.0" sorts
        /// before "9.5" ordinally, so split it into numeric parts, or use Version.TryParse when the
        /// text fits that format, before deciding which version is newer.
        /// </summary>
        [DispId(0x68030025)]
        string ServerVersion { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030025)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030025)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// A separate string from ServerVersion, written and read by its own DispId. Nothing here
        /// ties the two together, so they may describe builds at different levels of detail.
        /// </summary>
        [DispId(0x68030024)]
        string ServerBuildInfo { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030024)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030024)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Carried as a string, not a number, so callers must parse it and handle empty or
        /// non-numeric values themselves.
        /// </summary>
        [DispId(0x68030023)]
        string PrefSessionTimeout { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030023)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030023)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Also a string; parse before comparing, since string order puts "10" before "9".
        /// </summary>
        [DispId(0x68030022)]
        string PwdExpiryDays { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030022)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030022)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// FirstName and LastName are two independent BSTR properties. Code that shows a full name
        /// has to join them itself and handle either one being null or empty.
        /// </summary>
        [DispId(0x68030021)]
        string FirstName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030021)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030021)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Set through DispId 0x68030020. Assigning null sends a null BSTR rather than an empty
        /// one, which the component may store differently.
        /// </summary>
        [DispId(0x68030020)]
        string LastName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030020)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030020)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// A string, not a CultureInfo. Build a culture from it with care, since an empty or
        /// unknown value makes CultureInfo.GetCultureInfo throw CultureNotFoundException.
        /// </summary>
        [DispId(0x6803001f)]
        string PrefLanguage { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803001f)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803001f)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Paired with PrefLanguage by name only. The two are set and read independently, so a
        /// language and a country that do not belong together can both be stored.
        /// </summary>
        [DispId(0x6803001e)]
        string PrefCountry { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803001e)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803001e)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Kept separate from PrefLanguage, so the two-letter and three-letter forms can disagree
        /// if only one is set.
        /// </summary>
        [DispId(0x6803001d)]
        string PrefISO3Language { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803001d)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803001d)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// The three-letter counterpart of PrefCountry. Like PrefISO3Language, it is a separate
        /// value that is not derived from its two-letter partner here.
        /// </summary>
        [DispId(0x6803001c)]
        string PrefISO3Country { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803001c)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803001c)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Display strings such as this one are plain text for showing to users. Nothing here
        /// converts them into codes, so they should not be used where a language code is expected.
        /// </summary>
        [DispId(0x6803001b)]
        string PrefDisplayLanguage { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803001b)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803001b)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Set and read through DispId 0x6803001a. Like the other display strings it passes through
        /// unchanged as a BSTR.
        /// </summary>
        [DispId(0x6803001a)]
        string PrefDisplayCountry { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803001a)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803001a)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Just another BSTR property. A null read back means the component returned a null BSTR,
        /// not that the call failed; failures surface as COMException.
        /// </summary>
        [DispId(0x68030019)]
        string PrefDisplayName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030019)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030019)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// The name and the id of the time zone are two independent properties. Code that looks up
        /// a TimeZoneInfo must pick one and not assume the other matches it.
        /// </summary>
        [DispId(0x68030018)]
        string PrefTimeZoneName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030018)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030018)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Passing this value to TimeZoneInfo.FindSystemTimeZoneById throws
        /// TimeZoneNotFoundException when the id is unknown on the local machine, and
        /// ArgumentNullException when it is null, so guard both cases.
        /// </summary>
        [DispId(0x68030017)]
        string PrefTimeZoneID { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030017)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030017)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Text describing a client build, kept separate from the URL property that follows. Both
        /// are settable, so a caller can overwrite them on its own copy of the session reference.
        /// </summary>
        [DispId(0x68030016)]
        string LatestClientInfo { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030016)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030016)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Stored as a string. Parse with Uri.TryCreate before use, because an empty string is not
        /// a valid absolute URI and the Uri constructor would throw UriFormatException on it.
        /// </summary>
        [DispId(0x68030015)]
        string LatestClientURL { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030015)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030015)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// A string like the other fields, so any arithmetic on it needs a parse that tolerates an
        /// empty value.
        /// </summary>
        [DispId(0x68030014)]
        string ClientInfoSize { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030014)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030014)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Another URL carried as text, separate from LatestClientURL. Validate it the same way,
        /// and do not assume that both are filled in.
        /// </summary>
        [DispId(0x68030013)]
        string ClientInfoURL { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030013)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030013)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// The mask type is opaque text here. Nothing in this declaration lists which values it may
        /// take, so code that branches on it should have a default branch.
        /// </summary>
        [DispId(0x68030012)]
        string DateMaskType { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030012)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030012)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Read and written as a BSTR through DispId 0x68030011, independently of DateMaskType. Set
        /// them together if they must agree.
        /// </summary>
        [DispId(0x68030011)]
        string TimeMask { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030011)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030011)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// A free-form string, not an enum. Compare it exactly, or with an explicit
        /// StringComparison, since the casing the component uses is not fixed by this type.
        /// </summary>
        [DispId(0x68030010)]
        string SessionObjectType { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030010)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030010)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Named and typed like the other session descriptors: a plain BSTR property with get and
        /// set on one DispId, 0x6803000f.
        /// </summary>
        [DispId(0x6803000f)]
        string SessionName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000f)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000f)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// A revision carried as text. Ordering revisions requires parsing them, because string
        /// order puts "B10" before "B9" just as it does for plain numbers.
        /// </summary>
        [DispId(0x6803000e)]
        string SessionRevision { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000e)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000e)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Set and read through DispId 0x6803000d. A null value is passed through as a null BSTR
        /// both ways.
        /// </summary>
        [DispId(0x6803000d)]
        string SessionVault { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000d)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000d)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// A plain string property. Nothing here checks that the policy text is valid before it is
        /// stored in the session object.
        /// </summary>
        [DispId(0x6803000c)]
        string SessionPolicy { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000c)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000c)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Owner text that is independent of UserID and UserLoginID. Matching an owner to the
        /// current user means comparing strings that may use different forms of identity.
        /// </summary>
        [DispId(0x6803000b)]
        string SessionObjectOwner { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000b)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000b)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Timestamps arrive as strings with no fixed format stated here; parse with the culture or
        /// mask the server used, not the local default.
        /// </summary>
        [DispId(0x6803000a)]
        string SessionOriginated { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000a)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000a)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// The same caveat as SessionOriginated applies. Compare two of these timestamps only after
        /// parsing both with the same format, not as raw strings.
        /// </summary>
        [DispId(0x68030009)]
        string SessionModified { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030009)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030009)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Description text of any length the component accepts. It is marshaled as a BSTR, so
        /// embedded null characters survive the call rather than ending the string.
        /// </summary>
        [DispId(0x68030008)]
        string SessionDescription { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030008)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030008)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// The password crosses the boundary as a plain BSTR and stays in managed memory as an
        /// immutable string until collected.
        /// </summary>
        [DispId(0x68030007)]
        string Password { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030007)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030007)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Matches the strDomain argument that the sessions interfaces take when they look up a
        /// session. Here it can also be changed after the session exists.
        /// </summary>
        [DispId(0x68030006)]
        string Domain { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030006)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030006)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Upper-case name as declared. The name is what managed callers compile against, while
        /// dispatch uses DispId 0x68030005, so renaming it changes source code but not the COM
        /// call.
        /// </summary>
        [DispId(0x68030005)]
        string SITE { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030005)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030005)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// A string here, while the sessions methods take the client type as an int, so moving a
        /// value between them needs a conversion such as 3 to "3". DispId 0x68030004 also appears
        /// on the sessions interfaces for another property, which is allowed because ids only need
        /// to be unique within one interface.
        /// </summary>
        [DispId(0x68030004)]
        string ClientType { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030004)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030004)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// A string, not a Guid. Guid.TryParse accepts the hyphenated form with or without braces,
        /// and returns false for empty or malformed text instead of throwing.
        /// </summary>
        [DispId(0x68030003)]
        string ApplicationUUID { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030003)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030003)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Booleans carry no MarshalAs, so the interop default for COM boolean applies and maps
        /// VARIANT_BOOL true and false to true and false.
        /// </summary>
        [DispId(0x68030002)]
        bool ValidSession { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030002)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030002)] [param: In] set; }

        /// <summary>
        /// The settable counterpart of the blnManageSession argument in the sessions lookups.
        /// Changing it afterwards only updates this session object's property; what the component
        /// does with it is not shown here.
        /// </summary>
        [DispId(0x68030001)]
        bool ManageSession { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030001)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030001)] [param: In] set; }

        /// <summary>
        /// Clone's DispId uses the 0x6003 method prefix rather than the 0x6803 property prefix;
        /// keep the prefix when adding members or dispatch resolves the wrong kind.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003002d)]
        [return: MarshalAs(UnmanagedType.Interface)]
        clsIxreriaSession Clone();

        /// <summary>
        /// SecureConnection sits after Clone in declaration order though its DispId is the lowest;
        /// for this ComImport interface the vtable follows declaration order, so moving members
        /// shifts slots and calls land on the wrong method.
        /// </summary>
        [DispId(0x68030000)]
        bool SecureConnection { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030000)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030000)] [param: In] set; }

        /// <summary>
        /// Members from here on were declared after Clone and must stay in this order for the same
        /// vtable reason.
        /// </summary>
        [DispId(0x68030031)]
        string LoginResponse { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030031)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030031)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// A settable boolean, so the component's value can be overwritten from managed code. Read
        /// it again after any call that may refresh the session, rather than relying on an earlier
        /// read.
        /// </summary>
        [DispId(0x68030030)]
        bool IsBPEnabled { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030030)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030030)] [param: In] set; }

        /// <summary>
        /// DispIds in this group run downward, 0x68030030, then 0x6803002f, then 0x6803002e, while
        /// declaration order runs the other way. Only declaration order decides vtable slots, and
        /// only the ids decide dispatch.
        /// </summary>
        [DispId(0x6803002f)]
        bool IsReportsEnabled { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803002f)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803002f)] [param: In] set; }

        /// <summary>
        /// A boolean on the session itself, set and read through DispId 0x6803002e. Nothing in this
        /// declaration links it to the sessions methods that show a login form.
        /// </summary>
        [DispId(0x6803002e)]
        bool DisplayLoginForm { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803002e)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803002e)] [param: In] set; }

        /// <summary>
        /// Builds a new session from the given XML string; the returned object is separate from
        /// this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030033)]
        [return: MarshalAs(UnmanagedType.Interface)]
        clsIxreriaSession CreateSessionFromXML([In, MarshalAs(UnmanagedType.BStr)] string strXML);
    }

    /// <summary>
    /// The session as the component hands it out (the sessions' methods return it); its members
    /// are those of clsIxreriaSession___v0, under the same interface id.
    /// </summary>
    [ComImport, Guid("4537928C-0AC2-4CA1-912B-F04422CA670A")]
    public interface clsIxreriaSession : clsIxreriaSession___v0
    {
    }

    /// <summary>
    /// Coclass interface of the session class clsCitSessionClass: `new clsCitSession()` creates
    /// one.
    /// </summary>
    [ComImport, Guid("4537928C-0AC2-4CA1-912B-F04422CA670A"), CoClass(typeof(clsCitSessionClass))]
    public interface clsCitSession : clsIxreriaSession___v0
    {
    }

    /// <summary>
    /// Class clsCitSession
    /// </summary>
    [ComImport, Guid("3C1D6A52-8E47-4B0F-9A2D-5F6B7C8D9E01"), TypeLibType(2), ClassInterface((short)0)]
    public class clsCitSessionClass : clsIxreriaSession___v0, clsCitSession
    {
        /// <summary>
        /// Every member of this class is extern with MethodCodeType.Runtime, so it has no managed
        /// body; the runtime forwards each call to the COM object created for this class id. One
        /// public virtual member satisfies both interfaces because clsCitSession inherits the same
        /// members, and each member's DispId and marshaling must mirror the interface member of the
        /// same name.
        /// </summary>
        [DispId(0x6803002c)]
        public virtual extern string SessionId { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803002c)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803002c)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Must carry the same DispId, 0x6803002b, as UserID in the interface. A mismatch would
        /// make the class path and the interface path reach different members for one name.
        /// </summary>
        [DispId(0x6803002b)]
        public virtual extern string UserID { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803002b)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803002b)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x6803002a)]
        public virtual extern string UserLoginID { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803002a)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803002a)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x68030029)]
        public virtual extern string SystemID { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030029)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030029)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x68030028)]
        public virtual extern string UserName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030028)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030028)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x68030027)]
        public virtual extern string UserOrgUnitID { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030027)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030027)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x68030026)]
        public virtual extern string UserOrgID { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030026)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030026)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Mirrors the interface declaration exactly, including the BSTR marshaling on both the
        /// return value and the parameter, so reads through the class and through the interface
        /// give the same text.
        /// </summary>
        [DispId(0x68030025)]
        public virtual extern string ServerVersion { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030025)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030025)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x68030024)]
        public virtual extern string ServerBuildInfo { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030024)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030024)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x68030023)]
        public virtual extern string PrefSessionTimeout { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030023)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030023)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x68030022)]
        public virtual extern string PwdExpiryDays { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030022)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030022)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x68030021)]
        public virtual extern string FirstName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030021)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030021)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x68030020)]
        public virtual extern string LastName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030020)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030020)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// The order here follows the interface. Inserting a member above this line would shift
        /// every later slot for vtable-based calls.
        /// </summary>
        [DispId(0x6803001f)]
        public virtual extern string PrefLanguage { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803001f)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803001f)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x6803001e)]
        public virtual extern string PrefCountry { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803001e)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803001e)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x6803001d)]
        public virtual extern string PrefISO3Language { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803001d)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803001d)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x6803001c)]
        public virtual extern string PrefISO3Country { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803001c)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803001c)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x6803001b)]
        public virtual extern string PrefDisplayLanguage { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803001b)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803001b)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x6803001a)]
        public virtual extern string PrefDisplayCountry { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803001a)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803001a)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x68030019)]
        public virtual extern string PrefDisplayName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030019)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030019)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x68030018)]
        public virtual extern string PrefTimeZoneName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030018)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030018)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x68030017)]
        public virtual extern string PrefTimeZoneID { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030017)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030017)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x68030016)]
        public virtual extern string LatestClientInfo { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030016)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030016)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x68030015)]
        public virtual extern string LatestClientURL { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030015)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030015)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Still a string on the class, matching the interface, so the parse-before-arithmetic rule
        /// holds on either path.
        /// </summary>
        [DispId(0x68030014)]
        public virtual extern string ClientInfoSize { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030014)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030014)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x68030013)]
        public virtual extern string ClientInfoURL { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030013)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030013)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x68030012)]
        public virtual extern string DateMaskType { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030012)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030012)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x68030011)]
        public virtual extern string TimeMask { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030011)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030011)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x68030010)]
        public virtual extern string SessionObjectType { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030010)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030010)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x6803000f)]
        public virtual extern string SessionName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000f)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000f)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x6803000e)]
        public virtual extern string SessionRevision { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000e)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000e)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x6803000d)]
        public virtual extern string SessionVault { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000d)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000d)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x6803000c)]
        public virtual extern string SessionPolicy { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000c)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000c)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x6803000b)]
        public virtual extern string SessionObjectOwner { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000b)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000b)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Timestamp text again. The class adds no conversion, so the same parsing rules apply as
        /// through the interface.
        /// </summary>
        [DispId(0x6803000a)]
        public virtual extern string SessionOriginated { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000a)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000a)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x68030009)]
        public virtual extern string SessionModified { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030009)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030009)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x68030008)]
        public virtual extern string SessionDescription { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030008)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030008)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Each getter call makes a new managed string holding the password, and each copy stays in
        /// memory until the garbage collector reclaims it.
        /// </summary>
        [DispId(0x68030007)]
        public virtual extern string Password { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030007)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030007)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x68030006)]
        public virtual extern string Domain { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030006)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030006)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x68030005)]
        public virtual extern string SITE { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030005)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030005)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Same DispId, 0x68030004, and the same string type as the interface member. Any change of
        /// type must be made in both places.
        /// </summary>
        [DispId(0x68030004)]
        public virtual extern string ClientType { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030004)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030004)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x68030003)]
        public virtual extern string ApplicationUUID { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030003)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030003)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Boolean members on the class carry no MarshalAs, like their interface counterparts, so
        /// both paths use the same default boolean conversion.
        /// </summary>
        [DispId(0x68030002)]
        public virtual extern bool ValidSession { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030002)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030002)] [param: In] set; }
        /// <summary>
        /// DispId 0x68030001, the second lowest property id. Declaration position, not id, sets the
        /// slot, which is why it sits just before Clone.
        /// </summary>
        [DispId(0x68030001)]
        public virtual extern bool ManageSession { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030001)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030001)] [param: In] set; }
        /// <summary>
        /// Clone's DispId 0x6003002d is 1610809389 in decimal, in the same numeric range as the
        /// sessions interfaces' method ids such as 1610809351. It returns the shared session
        /// interface type, not clsCitSessionClass, so the result is used through the interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003002d)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern clsIxreriaSession Clone();
        /// <summary>
        /// Declared after Clone here exactly as in the interface, even though 0x68030000, which is
        /// 1745027072, is the lowest id. Keep the two orders identical.
        /// </summary>
        [DispId(0x68030000)]
        public virtual extern bool SecureConnection { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030000)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030000)] [param: In] set; }
        /// <summary>
        /// DispId 0x68030031 is 1745027121, while the sessions interfaces read their own
        /// LoginResponse through 1745027074 and only as read-only. The two are separate properties
        /// on different interfaces, and only this one can be set.
        /// </summary>
        [DispId(0x68030031)]
        public virtual extern string LoginResponse { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030031)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030031)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x68030030)]
        public virtual extern bool IsBPEnabled { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030030)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030030)] [param: In] set; }
        [DispId(0x6803002f)]
        public virtual extern bool IsReportsEnabled { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803002f)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803002f)] [param: In] set; }
        /// <summary>
        /// The last property in slot order. Its id, 0x6803002e, is the lowest of the group declared
        /// after Clone, so slot position and id differ here too.
        /// </summary>
        [DispId(0x6803002e)]
        public virtual extern bool DisplayLoginForm { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803002e)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803002e)] [param: In] set; }
        /// <summary>
        /// The XML is passed in as a BSTR and the result comes back as a session interface
        /// reference. A failure in the component surfaces as a COMException rather than as a null
        /// return, unless the component itself returns null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030033)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern clsIxreriaSession CreateSessionFromXML([In, MarshalAs(UnmanagedType.BStr)] string strXML);
    }
}
