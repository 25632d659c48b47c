/*
 * Defines an Entity Framework object context that exposes one lazily created ObjectSet for each
 * entity set of the EzLabelEntities container, covering the aspnet_, bus_, Core_ and vw_ prefixed
 * types. Every constructor calls Initialize, which turns off proxy creation and hooks the
 * ObjectMaterialized event. As a result, each entity read through any set passes through
 * HandleObjectMaterialized before callers get it. That handler passes entities that implement
 * IObjectWithChangeTracker to MarkAsUnchanged, keeping their tracking flag as it was, and then
 * calls StoreReferenceKeyValues on them. The ObjectSet properties share no state except the
 * context itself: each one caches its own set in a private field on first read.
 */
namespace EzLabel
{
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    
    
    /// <summary>
    /// Holds the connection and the state manager used by every ObjectSet below. Entities queried
    /// through any of those sets are attached to this one context and all pass through the same
    /// materialization handler.
    /// </summary>
    public class EzLabelEntities : ObjectContext
    {
        /// <summary>
        /// The name= form makes the EntityClient provider look up a connection string of that name
        /// in the application configuration instead of parsing this text as a full connection
        /// string. Only the parameterless constructor uses this constant, so it is the only
        /// constructor that depends on that configuration entry existing.
        /// </summary>
        public const string ConnectionString = "name=EzLabelEntities";
        /// <summary>
        /// Passed to the base class as the default container name, which lets the unqualified set
        /// names given to CreateObjectSet further down resolve against this container. All three
        /// constructors pass it, whatever connection they use, so the container name can't be
        /// changed per instance.
        /// </summary>
        public const string ContainerName = "EzLabelEntities";
        /// <summary>
        /// Each field in this block caches one ObjectSet and stays null until its matching property
        /// is first read. No other code in the class assigns these fields, so once a field is set
        /// it keeps the same ObjectSet for the life of the context.
        /// </summary>
        private ObjectSet<aspnet_Applications> _aspnet_Applications;
        private ObjectSet<aspnet_Membership> _aspnet_Membership;
        private ObjectSet<aspnet_Paths> _aspnet_Paths;
        private ObjectSet<aspnet_PersonalizationAllUsers> _aspnet_PersonalizationAllUsers;
        private ObjectSet<aspnet_PersonalizationPerUser> _aspnet_PersonalizationPerUser;
        private ObjectSet<aspnet_Profile> _aspnet_Profile;
        private ObjectSet<aspnet_Roles> _aspnet_Roles;
        private ObjectSet<aspnet_SchemaVersions> _aspnet_SchemaVersions;
        private ObjectSet<aspnet_Users> _aspnet_Users;
        private ObjectSet<aspnet_WebEvent_Events> _aspnet_WebEvent_Events;
        /// <summary>
        /// The bus_ fields follow the same pattern. Their names match the property names exactly
        /// apart from the leading underscore.
        /// </summary>
        private ObjectSet<bus_account> _bus_account;
        private ObjectSet<bus_address_book> _bus_address_book;
        private ObjectSet<bus_agents> _bus_agents;
        private ObjectSet<bus_batch_shipments> _bus_batch_shipments;
        private ObjectSet<bus_batch_template> _bus_batch_template;
        private ObjectSet<bus_batch_template_extended> _bus_batch_template_extended;
        private ObjectSet<bus_carrier> _bus_carrier;
        private ObjectSet<bus_carrier_services> _bus_carrier_services;
        private ObjectSet<bus_invalid_batch_status> _bus_invalid_batch_status;
        private ObjectSet<bus_package_type> _bus_package_type;
        private ObjectSet<bus_product> _bus_product;
        private ObjectSet<bus_profit_centre> _bus_profit_centre;
        private ObjectSet<bus_running_no> _bus_running_no;
        private ObjectSet<bus_running_no_AUPOST> _bus_running_no_AUPOST;
        private ObjectSet<bus_running_no_reuse> _bus_running_no_reuse;
        private ObjectSet<bus_running_sub_group> _bus_running_sub_group;
        private ObjectSet<bus_services_account> _bus_services_account;
        private ObjectSet<bus_services_account_parameters> _bus_services_account_parameters;
        private ObjectSet<bus_shipments> _bus_shipments;
        private ObjectSet<bus_shipments_AAE> _bus_shipments_AAE;
        private ObjectSet<bus_shipments_AUPost> _bus_shipments_AUPost;
        private ObjectSet<bus_shipments_BWPS> _bus_shipments_BWPS;
        private ObjectSet<bus_shipments_consignee> _bus_shipments_consignee;
        private ObjectSet<bus_shipments_FedEx> _bus_shipments_FedEx;
        private ObjectSet<bus_shipments_FedEx_Ref> _bus_shipments_FedEx_Ref;
        private ObjectSet<bus_shipments_items> _bus_shipments_items;
        private ObjectSet<bus_shipments_shipper> _bus_shipments_shipper;
        private ObjectSet<bus_shipments_Streamlite> _bus_shipments_Streamlite;
        private ObjectSet<bus_shipments_tags> _bus_shipments_tags;
        private ObjectSet<bus_shipments_weight> _bus_shipments_weight;
        private ObjectSet<bus_shipments_YODEL> _bus_shipments_YODEL;
        private ObjectSet<bus_sortCodes_BWPS> _bus_sortCodes_BWPS;
        private ObjectSet<bus_sortCodes_streamlite> _bus_sortCodes_streamlite;
        private ObjectSet<bus_station> _bus_station;
        private ObjectSet<bus_tag> _bus_tag;
        private ObjectSet<bus_template_fields> _bus_template_fields;
        private ObjectSet<bus_tos_mode> _bus_tos_mode;
        private ObjectSet<bus_tos_mode_account> _bus_tos_mode_account;
        private ObjectSet<bus_tos_mode_assignment> _bus_tos_mode_assignment;
        private ObjectSet<bus_tos_mode_country> _bus_tos_mode_country;
        private ObjectSet<bus_weight_type> _bus_weight_type;
        /// <summary>
        /// Fields for the Core_ sets start with a lower-case core_, while their properties keep
        /// Core_, so a search by property name will not find these backing fields.
        /// </summary>
        private ObjectSet<Core_Company> _core_Company;
        private ObjectSet<Core_Country> _core_Country;
        private ObjectSet<Core_Currency> _core_Currency;
        private ObjectSet<Core_Depots_UK> _core_Depots_UK;
        private ObjectSet<Core_Journal> _core_Journal;
        private ObjectSet<Core_Language> _core_Language;
        private ObjectSet<Core_News> _core_News;
        private ObjectSet<Core_Page> _core_Page;
        private ObjectSet<Core_Pages_assignment> _core_Pages_assignment;
        private ObjectSet<Core_Postcodes_AU> _core_Postcodes_AU;
        private ObjectSet<Core_Postcodes_AU_FastWay> _core_Postcodes_AU_FastWay;
        private ObjectSet<Core_Postcodes_AUPost> _core_Postcodes_AUPost;
        private ObjectSet<Core_Postcodes_UK> _core_Postcodes_UK;
        private ObjectSet<Core_QuickLink> _core_QuickLink;
        private ObjectSet<Core_Roles_extended> _core_Roles_extended;
        private ObjectSet<Core_Sql_Log> _core_Sql_Log;
        private ObjectSet<Core_Sub_Company> _core_Sub_Company;
        private ObjectSet<Core_Users_extended> _core_Users_extended;
        private ObjectSet<Core_Variables> _core_Variables;
        /// <summary>
        /// Fields for the vw_ prefixed types are declared and filled exactly like the others.
        /// Nothing in this class treats them differently, for example as read-only.
        /// </summary>
        private ObjectSet<vw_aspnet_Applications> _vw_aspnet_Applications;
        private ObjectSet<vw_aspnet_MembershipUsers> _vw_aspnet_MembershipUsers;
        private ObjectSet<vw_aspnet_Profiles> _vw_aspnet_Profiles;
        private ObjectSet<vw_aspnet_Roles> _vw_aspnet_Roles;
        private ObjectSet<vw_aspnet_Users> _vw_aspnet_Users;
        private ObjectSet<vw_aspnet_UsersInRoles> _vw_aspnet_UsersInRoles;
        private ObjectSet<vw_aspnet_WebPartState_Paths> _vw_aspnet_WebPartState_Paths;
        private ObjectSet<vw_aspnet_WebPartState_Shared> _vw_aspnet_WebPartState_Shared;
        private ObjectSet<vw_aspnet_WebPartState_User> _vw_aspnet_WebPartState_User;
        private ObjectSet<vw_bus_account> _vw_bus_account;
        private ObjectSet<vw_bus_address_book> _vw_bus_address_book;
        private ObjectSet<vw_bus_batch_template_extended> _vw_bus_batch_template_extended;
        private ObjectSet<vw_bus_shipments> _vw_bus_shipments;
        private ObjectSet<vw_bus_shipments_AaE> _vw_bus_shipments_AaE;
        private ObjectSet<vw_bus_shipments_AustraliaPost> _vw_bus_shipments_AustraliaPost;
        private ObjectSet<vw_bus_shipments_BPost> _vw_bus_shipments_BPost;
        private ObjectSet<vw_bus_shipments_BWPS> _vw_bus_shipments_BWPS;
        private ObjectSet<vw_bus_shipments_check_list> _vw_bus_shipments_check_list;
        private ObjectSet<vw_bus_shipments_DHL> _vw_bus_shipments_DHL;
        private ObjectSet<vw_bus_shipments_IABOL> _vw_bus_shipments_IABOL;
        private ObjectSet<vw_bus_shipments_LBC> _vw_bus_shipments_LBC;
        private ObjectSet<vw_bus_shipments_Skynet> _vw_bus_shipments_Skynet;
        private ObjectSet<vw_bus_shipments_Streamlite> _vw_bus_shipments_Streamlite;
        private ObjectSet<vw_bus_shipments_weight_extended> _vw_bus_shipments_weight_extended;
        private ObjectSet<vw_bus_shipments_WelmeTia> _vw_bus_shipments_WelmeTia;
        private ObjectSet<vw_bus_shipments_YODEL> _vw_bus_shipments_YODEL;
        private ObjectSet<vw_bus_tos_mode_country> _vw_bus_tos_mode_country;
        private ObjectSet<vw_Core_Postcodes_UK> _vw_Core_Postcodes_UK;
        private ObjectSet<vw_Core_QuickLink> _vw_Core_QuickLink;
        private ObjectSet<vw_Core_Roles_extended> _vw_Core_Roles_extended;
        private ObjectSet<vw_Core_Users_extended> _vw_Core_Users_extended;
        private ObjectSet<vw_Core_UsersInCompany> _vw_Core_UsersInCompany;
        private ObjectSet<vw_Core_UsersInReport> _vw_Core_UsersInReport;
        private ObjectSet<vw_Core_UsersInRoles> _vw_Core_UsersInRoles;
        /// <summary>
        /// These three fields come after the vw_ block rather than beside their bus_ and Core_
        /// peers. The order of declaration has no effect on behaviour, since each field is touched
        /// only by its own property.
        /// </summary>
        private ObjectSet<bus_shipments_reference> _bus_shipments_reference;
        private ObjectSet<Core_RemoteCharges> _core_RemoteCharges;
        private ObjectSet<Core_EU_CarrierServices> _core_EU_CarrierServices;
    
        #region Constructors
    
        /// <summary>
        /// Initializes a new EzLabelEntities object using the connection string found in the 'EzLabelEntities' section of the application configuration file.
        /// </summary>
        public EzLabelEntities()
            : base(ConnectionString, ContainerName)
        {
            // Initialize must run in every constructor. Without it, proxy creation would stay at
            // its default of enabled, and entities loaded through this context would skip
            // HandleObjectMaterialized and keep whatever tracking state they were created with.
            this.Initialize();
        }
    
        /// <summary>
        /// Initialize a new EzLabelEntities object.
        /// </summary>
        public EzLabelEntities(string connectionString)
            : base(connectionString, ContainerName)
        {
            // Accepts either a full EntityClient connection string or the name= form. The
            // container name stays fixed at EzLabelEntities, so the metadata named by the
            // connection must describe a container of that name for the set names below to
            // resolve.
            this.Initialize();
        }
    
        /// <summary>
        /// Initialize a new EzLabelEntities object.
        /// </summary>
        public EzLabelEntities(EntityConnection connection)
            : base(connection, ContainerName)
        {
            // Uses the given EntityConnection as the context's connection. The same Initialize
            // call follows, so entities behave the same as with the string-based constructors.
            this.Initialize();
        }
    
        /// <summary>
        /// Adds a new handler subscription each time it runs, so it needs exactly one call per
        /// instance. With two calls, every materialized entity would go through
        /// HandleObjectMaterialized twice. Each constructor calls it once, after the base
        /// constructor has set up the connection.
        /// </summary>
        private void Initialize()
        {
            // With proxy creation off, queries return instances of the declared entity classes
            // themselves rather than runtime-generated subclasses. Any behaviour an entity has
            // therefore comes from its class as written, plus the handler hooked up on the next
            // line.
            this.ContextOptions.ProxyCreationEnabled = false;
            // ObjectMaterialized is raised after an entity object has been created and filled from
            // query results. Hooking it here means every entity loaded through any ObjectSet
            // property of this context reaches the handler.
            this.ObjectMaterialized += new ObjectMaterializedEventHandler(this.HandleObjectMaterialized);
        }
    
        /// <summary>
        /// Receives every materialized entity, whatever its type, and acts only on those whose
        /// class implements IObjectWithChangeTracker.
        /// </summary>
        private void HandleObjectMaterialized(object sender, ObjectMaterializedEventArgs e)
        {
            // The as cast yields null rather than throwing for types that don't implement the
            // interface. That makes the null check below the only filter: such entities are
            // returned exactly as the query built them.
            var entity = e.Entity as IObjectWithChangeTracker;
            if (entity != null)
            {
                // Captures the flag before MarkAsUnchanged runs. For example, an entity that
                // arrives with tracking disabled leaves with tracking disabled, even if
                // MarkAsUnchanged switches tracking on along the way.
                bool oldValue = entity.ChangeTracker.ChangeTrackingEnabled;
                try
                {
                    // If this call throws, the finally block still restores the flag, and the
                    // exception then leaves the handler without StoreReferenceKeyValues running
                    // for that entity.
                    entity.MarkAsUnchanged();
                }
                finally
                {
                    // Restoring the flag in finally means the saved value is written back on both
                    // the normal and the exceptional path, so MarkAsUnchanged can never leave a
                    // permanent change to ChangeTrackingEnabled.
                    entity.ChangeTracker.ChangeTrackingEnabled = oldValue;
                }
                // Runs only after the flag has been restored, and only for entities that implement
                // the interface. It therefore sees each entity after MarkAsUnchanged, with its
                // original tracking setting back in place.
                this.StoreReferenceKeyValues(entity);
            }
        }
        #endregion
    
        #region ObjectSet Properties
    
        /// <summary>
        /// Every property below has the same shape. The ?? operator returns the cached field when
        /// it is not null; otherwise it calls CreateObjectSet, and the assignment both stores and
        /// returns the new set. For example, the first read of aspnet_Applications finds
        /// _aspnet_Applications null, creates the set and caches it. A second read returns that
        /// same instance without calling CreateObjectSet.
        /// </summary>
        public ObjectSet<aspnet_Applications> aspnet_Applications
        {
            // The string passed to CreateObjectSet is the entity set name. It must name a set in
            // the container whose element type is aspnet_Applications; otherwise CreateObjectSet
            // throws on the first read of this property, not when the context is constructed.
            get { return _aspnet_Applications  ?? (_aspnet_Applications = CreateObjectSet<aspnet_Applications>("aspnet_Applications")); }
        }
        public ObjectSet<aspnet_Membership> aspnet_Membership
        {
            get { return _aspnet_Membership  ?? (_aspnet_Membership = CreateObjectSet<aspnet_Membership>("aspnet_Membership")); }
        }
        public ObjectSet<aspnet_Paths> aspnet_Paths
        {
            get { return _aspnet_Paths  ?? (_aspnet_Paths = CreateObjectSet<aspnet_Paths>("aspnet_Paths")); }
        }
        public ObjectSet<aspnet_PersonalizationAllUsers> aspnet_PersonalizationAllUsers
        {
            get { return _aspnet_PersonalizationAllUsers  ?? (_aspnet_PersonalizationAllUsers = CreateObjectSet<aspnet_PersonalizationAllUsers>("aspnet_PersonalizationAllUsers")); }
        }
        public ObjectSet<aspnet_PersonalizationPerUser> aspnet_PersonalizationPerUser
        {
            get { return _aspnet_PersonalizationPerUser  ?? (_aspnet_PersonalizationPerUser = CreateObjectSet<aspnet_PersonalizationPerUser>("aspnet_PersonalizationPerUser")); }
        }
        public ObjectSet<aspnet_Profile> aspnet_Profile
        {
            get { return _aspnet_Profile  ?? (_aspnet_Profile = CreateObjectSet<aspnet_Profile>("aspnet_Profile")); }
        }
        public ObjectSet<aspnet_Roles> aspnet_Roles
        {
            get { return _aspnet_Roles  ?? (_aspnet_Roles = CreateObjectSet<aspnet_Roles>("aspnet_Roles")); }
        }
        public ObjectSet<aspnet_SchemaVersions> aspnet_SchemaVersions
        {
            get { return _aspnet_SchemaVersions  ?? (_aspnet_SchemaVersions = CreateObjectSet<aspnet_SchemaVersions>("aspnet_SchemaVersions")); }
        }
        /// <summary>
        /// Caching the ObjectSet does not cache rows. Each query enumerated over this set still
        /// goes to the store, and the entities it returns are attached to this context.
        /// </summary>
        public ObjectSet<aspnet_Users> aspnet_Users
        {
            get { return _aspnet_Users  ?? (_aspnet_Users = CreateObjectSet<aspnet_Users>("aspnet_Users")); }
        }
        public ObjectSet<aspnet_WebEvent_Events> aspnet_WebEvent_Events
        {
            get { return _aspnet_WebEvent_Events  ?? (_aspnet_WebEvent_Events = CreateObjectSet<aspnet_WebEvent_Events>("aspnet_WebEvent_Events")); }
        }
        /// <summary>
        /// The properties have no setters, so callers cannot replace a cached set. The only way to
        /// get a fresh ObjectSet is to use a new context instance.
        /// </summary>
        public ObjectSet<bus_account> bus_account
        {
            get { return _bus_account  ?? (_bus_account = CreateObjectSet<bus_account>("bus_account")); }
        }
        public ObjectSet<bus_address_book> bus_address_book
        {
            get { return _bus_address_book  ?? (_bus_address_book = CreateObjectSet<bus_address_book>("bus_address_book")); }
        }
        public ObjectSet<bus_agents> bus_agents
        {
            get { return _bus_agents  ?? (_bus_agents = CreateObjectSet<bus_agents>("bus_agents")); }
        }
        /// <summary>
        /// Reading the property only builds the ObjectSet object. No query runs against the store
        /// until a query over the set is enumerated or executed.
        /// </summary>
        public ObjectSet<bus_batch_shipments> bus_batch_shipments
        {
            get { return _bus_batch_shipments  ?? (_bus_batch_shipments = CreateObjectSet<bus_batch_shipments>("bus_batch_shipments")); }
        }
        public ObjectSet<bus_batch_template> bus_batch_template
        {
            get { return _bus_batch_template  ?? (_bus_batch_template = CreateObjectSet<bus_batch_template>("bus_batch_template")); }
        }
        public ObjectSet<bus_batch_template_extended> bus_batch_template_extended
        {
            get { return _bus_batch_template_extended  ?? (_bus_batch_template_extended = CreateObjectSet<bus_batch_template_extended>("bus_batch_template_extended")); }
        }
        public ObjectSet<bus_carrier> bus_carrier
        {
            get { return _bus_carrier  ?? (_bus_carrier = CreateObjectSet<bus_carrier>("bus_carrier")); }
        }
        public ObjectSet<bus_carrier_services> bus_carrier_services
        {
            get { return _bus_carrier_services  ?? (_bus_carrier_services = CreateObjectSet<bus_carrier_services>("bus_carrier_services")); }
        }
        public ObjectSet<bus_invalid_batch_status> bus_invalid_batch_status
        {
            get { return _bus_invalid_batch_status  ?? (_bus_invalid_batch_status = CreateObjectSet<bus_invalid_batch_status>("bus_invalid_batch_status")); }
        }
        public ObjectSet<bus_package_type> bus_package_type
        {
            get { return _bus_package_type  ?? (_bus_package_type = CreateObjectSet<bus_package_type>("bus_package_type")); }
        }
        public ObjectSet<bus_product> bus_product
        {
            get { return _bus_product  ?? (_bus_product = CreateObjectSet<bus_product>("bus_product")); }
        }
        public ObjectSet<bus_profit_centre> bus_profit_centre
        {
            get { return _bus_profit_centre  ?? (_bus_profit_centre = CreateObjectSet<bus_profit_centre>("bus_profit_centre")); }
        }
        /// <summary>
        /// The returned set is the same object on every read from this context, so code that holds
        /// onto it and code that reads the property again are working with one instance.
        /// </summary>
        public ObjectSet<bus_running_no> bus_running_no
        {
            get { return _bus_running_no  ?? (_bus_running_no = CreateObjectSet<bus_running_no>("bus_running_no")); }
        }
        public ObjectSet<bus_running_no_AUPOST> bus_running_no_AUPOST
        {
            get { return _bus_running_no_AUPOST  ?? (_bus_running_no_AUPOST = CreateObjectSet<bus_running_no_AUPOST>("bus_running_no_AUPOST")); }
        }
        public ObjectSet<bus_running_no_reuse> bus_running_no_reuse
        {
            get { return _bus_running_no_reuse  ?? (_bus_running_no_reuse = CreateObjectSet<bus_running_no_reuse>("bus_running_no_reuse")); }
        }
        public ObjectSet<bus_running_sub_group> bus_running_sub_group
        {
            get { return _bus_running_sub_group  ?? (_bus_running_sub_group = CreateObjectSet<bus_running_sub_group>("bus_running_sub_group")); }
        }
        public ObjectSet<bus_services_account> bus_services_account
        {
            get { return _bus_services_account  ?? (_bus_services_account = CreateObjectSet<bus_services_account>("bus_services_account")); }
        }
        public ObjectSet<bus_services_account_parameters> bus_services_account_parameters
        {
            get { return _bus_services_account_parameters  ?? (_bus_services_account_parameters = CreateObjectSet<bus_services_account_parameters>("bus_services_account_parameters")); }
        }
        /// <summary>
        /// An ObjectSet from this property belongs to this context. Entities added through it are
        /// attached here and are saved only by this context's SaveChanges, not by another
        /// EzLabelEntities instance.
        /// </summary>
        public ObjectSet<bus_shipments> bus_shipments
        {
            get { return _bus_shipments  ?? (_bus_shipments = CreateObjectSet<bus_shipments>("bus_shipments")); }
        }
        public ObjectSet<bus_shipments_AAE> bus_shipments_AAE
        {
            get { return _bus_shipments_AAE  ?? (_bus_shipments_AAE = CreateObjectSet<bus_shipments_AAE>("bus_shipments_AAE")); }
        }
        public ObjectSet<bus_shipments_AUPost> bus_shipments_AUPost
        {
            get { return _bus_shipments_AUPost  ?? (_bus_shipments_AUPost = CreateObjectSet<bus_shipments_AUPost>("bus_shipments_AUPost")); }
        }
        public ObjectSet<bus_shipments_BWPS> bus_shipments_BWPS
        {
            get { return _bus_shipments_BWPS  ?? (_bus_shipments_BWPS = CreateObjectSet<bus_shipments_BWPS>("bus_shipments_BWPS")); }
        }
        public ObjectSet<bus_shipments_consignee> bus_shipments_consignee
        {
            get { return _bus_shipments_consignee  ?? (_bus_shipments_consignee = CreateObjectSet<bus_shipments_consignee>("bus_shipments_consignee")); }
        }
        public ObjectSet<bus_shipments_FedEx> bus_shipments_FedEx
        {
            get { return _bus_shipments_FedEx  ?? (_bus_shipments_FedEx = CreateObjectSet<bus_shipments_FedEx>("bus_shipments_FedEx")); }
        }
        public ObjectSet<bus_shipments_FedEx_Ref> bus_shipments_FedEx_Ref
        {
            get { return _bus_shipments_FedEx_Ref  ?? (_bus_shipments_FedEx_Ref = CreateObjectSet<bus_shipments_FedEx_Ref>("bus_shipments_FedEx_Ref")); }
        }
        public ObjectSet<bus_shipments_items> bus_shipments_items
        {
            get { return _bus_shipments_items  ?? (_bus_shipments_items = CreateObjectSet<bus_shipments_items>("bus_shipments_items")); }
        }
        public ObjectSet<bus_shipments_shipper> bus_shipments_shipper
        {
            get { return _bus_shipments_shipper  ?? (_bus_shipments_shipper = CreateObjectSet<bus_shipments_shipper>("bus_shipments_shipper")); }
        }
        public ObjectSet<bus_shipments_Streamlite> bus_shipments_Streamlite
        {
            get { return _bus_shipments_Streamlite  ?? (_bus_shipments_Streamlite = CreateObjectSet<bus_shipments_Streamlite>("bus_shipments_Streamlite")); }
        }
        public ObjectSet<bus_shipments_tags> bus_shipments_tags
        {
            get { return _bus_shipments_tags  ?? (_bus_shipments_tags = CreateObjectSet<bus_shipments_tags>("bus_shipments_tags")); }
        }
        public ObjectSet<bus_shipments_weight> bus_shipments_weight
        {
            get { return _bus_shipments_weight  ?? (_bus_shipments_weight = CreateObjectSet<bus_shipments_weight>("bus_shipments_weight")); }
        }
        public ObjectSet<bus_shipments_YODEL> bus_shipments_YODEL
        {
            get { return _bus_shipments_YODEL  ?? (_bus_shipments_YODEL = CreateObjectSet<bus_shipments_YODEL>("bus_shipments_YODEL")); }
        }
        /// <summary>
        /// A query such as a Where filter is built on the cached set and sent to the store only
        /// when its results are enumerated. Each entity it returns then passes through
        /// HandleObjectMaterialized.
        /// </summary>
        public ObjectSet<bus_sortCodes_BWPS> bus_sortCodes_BWPS
        {
            get { return _bus_sortCodes_BWPS  ?? (_bus_sortCodes_BWPS = CreateObjectSet<bus_sortCodes_BWPS>("bus_sortCodes_BWPS")); }
        }
        public ObjectSet<bus_sortCodes_streamlite> bus_sortCodes_streamlite
        {
            get { return _bus_sortCodes_streamlite  ?? (_bus_sortCodes_streamlite = CreateObjectSet<bus_sortCodes_streamlite>("bus_sortCodes_streamlite")); }
        }
        public ObjectSet<bus_station> bus_station
        {
            get { return _bus_station  ?? (_bus_station = CreateObjectSet<bus_station>("bus_station")); }
        }
        public ObjectSet<bus_tag> bus_tag
        {
            get { return _bus_tag  ?? (_bus_tag = CreateObjectSet<bus_tag>("bus_tag")); }
        }
        public ObjectSet<bus_template_fields> bus_template_fields
        {
            get { return _bus_template_fields  ?? (_bus_template_fields = CreateObjectSet<bus_template_fields>("bus_template_fields")); }
        }
        public ObjectSet<bus_tos_mode> bus_tos_mode
        {
            get { return _bus_tos_mode  ?? (_bus_tos_mode = CreateObjectSet<bus_tos_mode>("bus_tos_mode")); }
        }
        public ObjectSet<bus_tos_mode_account> bus_tos_mode_account
        {
            get { return _bus_tos_mode_account  ?? (_bus_tos_mode_account = CreateObjectSet<bus_tos_mode_account>("bus_tos_mode_account")); }
        }
        public ObjectSet<bus_tos_mode_assignment> bus_tos_mode_assignment
        {
            get { return _bus_tos_mode_assignment  ?? (_bus_tos_mode_assignment = CreateObjectSet<bus_tos_mode_assignment>("bus_tos_mode_assignment")); }
        }
        /// <summary>
        /// This set and vw_bus_tos_mode_country further down are separate sets with their own
        /// element types and cache fields. Reading one creates nothing for the other.
        /// </summary>
        public ObjectSet<bus_tos_mode_country> bus_tos_mode_country
        {
            get { return _bus_tos_mode_country  ?? (_bus_tos_mode_country = CreateObjectSet<bus_tos_mode_country>("bus_tos_mode_country")); }
        }
        public ObjectSet<bus_weight_type> bus_weight_type
        {
            get { return _bus_weight_type  ?? (_bus_weight_type = CreateObjectSet<bus_weight_type>("bus_weight_type")); }
        }
        /// <summary>
        /// The property name and the set name string are both Core_Company, while the backing field
        /// is _core_Company. The string, not the field name, decides which set is created.
        /// </summary>
        public ObjectSet<Core_Company> Core_Company
        {
            get { return _core_Company  ?? (_core_Company = CreateObjectSet<Core_Company>("Core_Company")); }
        }
        public ObjectSet<Core_Country> Core_Country
        {
            get { return _core_Country  ?? (_core_Country = CreateObjectSet<Core_Country>("Core_Country")); }
        }
        public ObjectSet<Core_Currency> Core_Currency
        {
            get { return _core_Currency  ?? (_core_Currency = CreateObjectSet<Core_Currency>("Core_Currency")); }
        }
        public ObjectSet<Core_Depots_UK> Core_Depots_UK
        {
            get { return _core_Depots_UK  ?? (_core_Depots_UK = CreateObjectSet<Core_Depots_UK>("Core_Depots_UK")); }
        }
        public ObjectSet<Core_Journal> Core_Journal
        {
            get { return _core_Journal  ?? (_core_Journal = CreateObjectSet<Core_Journal>("Core_Journal")); }
        }
        public ObjectSet<Core_Language> Core_Language
        {
            get { return _core_Language  ?? (_core_Language = CreateObjectSet<Core_Language>("Core_Language")); }
        }
        public ObjectSet<Core_News> Core_News
        {
            get { return _core_News  ?? (_core_News = CreateObjectSet<Core_News>("Core_News")); }
        }
        public ObjectSet<Core_Page> Core_Page
        {
            get { return _core_Page  ?? (_core_Page = CreateObjectSet<Core_Page>("Core_Page")); }
        }
        public ObjectSet<Core_Pages_assignment> Core_Pages_assignment
        {
            get { return _core_Pages_assignment  ?? (_core_Pages_assignment = CreateObjectSet<Core_Pages_assignment>("Core_Pages_assignment")); }
        }
        /// <summary>
        /// Each postcode-related property is an independent set. Reading one neither creates nor
        /// loads any other, because each getter touches only its own field.
        /// </summary>
        public ObjectSet<Core_Postcodes_AU> Core_Postcodes_AU
        {
            get { return _core_Postcodes_AU  ?? (_core_Postcodes_AU = CreateObjectSet<Core_Postcodes_AU>("Core_Postcodes_AU")); }
        }
        public ObjectSet<Core_Postcodes_AU_FastWay> Core_Postcodes_AU_FastWay
        {
            get { return _core_Postcodes_AU_FastWay  ?? (_core_Postcodes_AU_FastWay = CreateObjectSet<Core_Postcodes_AU_FastWay>("Core_Postcodes_AU_FastWay")); }
        }
        public ObjectSet<Core_Postcodes_AUPost> Core_Postcodes_AUPost
        {
            get { return _core_Postcodes_AUPost  ?? (_core_Postcodes_AUPost = CreateObjectSet<Core_Postcodes_AUPost>("Core_Postcodes_AUPost")); }
        }
        public ObjectSet<Core_Postcodes_UK> Core_Postcodes_UK
        {
            get { return _core_Postcodes_UK  ?? (_core_Postcodes_UK = CreateObjectSet<Core_Postcodes_UK>("Core_Postcodes_UK")); }
        }
        public ObjectSet<Core_QuickLink> Core_QuickLink
        {
            get { return _core_QuickLink  ?? (_core_QuickLink = CreateObjectSet<Core_QuickLink>("Core_QuickLink")); }
        }
        public ObjectSet<Core_Roles_extended> Core_Roles_extended
        {
            get { return _core_Roles_extended  ?? (_core_Roles_extended = CreateObjectSet<Core_Roles_extended>("Core_Roles_extended")); }
        }
        /// <summary>
        /// Entities materialized from this set arrive as plain class instances, because Initialize
        /// switched off proxy creation in the constructor, before any property could be read.
        /// </summary>
        public ObjectSet<Core_Sql_Log> Core_Sql_Log
        {
            get { return _core_Sql_Log  ?? (_core_Sql_Log = CreateObjectSet<Core_Sql_Log>("Core_Sql_Log")); }
        }
        public ObjectSet<Core_Sub_Company> Core_Sub_Company
        {
            get { return _core_Sub_Company  ?? (_core_Sub_Company = CreateObjectSet<Core_Sub_Company>("Core_Sub_Company")); }
        }
        public ObjectSet<Core_Users_extended> Core_Users_extended
        {
            get { return _core_Users_extended  ?? (_core_Users_extended = CreateObjectSet<Core_Users_extended>("Core_Users_extended")); }
        }
        public ObjectSet<Core_Variables> Core_Variables
        {
            get { return _core_Variables  ?? (_core_Variables = CreateObjectSet<Core_Variables>("Core_Variables")); }
        }
        /// <summary>
        /// The vw_ properties use the same CreateObjectSet call as every other set. From this
        /// class's side, they can be queried and accept added objects like any ObjectSet; whether
        /// the store accepts changes to them is not decided here.
        /// </summary>
        public ObjectSet<vw_aspnet_Applications> vw_aspnet_Applications
        {
            get { return _vw_aspnet_Applications  ?? (_vw_aspnet_Applications = CreateObjectSet<vw_aspnet_Applications>("vw_aspnet_Applications")); }
        }
        public ObjectSet<vw_aspnet_MembershipUsers> vw_aspnet_MembershipUsers
        {
            get { return _vw_aspnet_MembershipUsers  ?? (_vw_aspnet_MembershipUsers = CreateObjectSet<vw_aspnet_MembershipUsers>("vw_aspnet_MembershipUsers")); }
        }
        public ObjectSet<vw_aspnet_Profiles> vw_aspnet_Profiles
        {
            get { return _vw_aspnet_Profiles  ?? (_vw_aspnet_Profiles = CreateObjectSet<vw_aspnet_Profiles>("vw_aspnet_Profiles")); }
        }
        public ObjectSet<vw_aspnet_Roles> vw_aspnet_Roles
        {
            get { return _vw_aspnet_Roles  ?? (_vw_aspnet_Roles = CreateObjectSet<vw_aspnet_Roles>("vw_aspnet_Roles")); }
        }
        public ObjectSet<vw_aspnet_Users> vw_aspnet_Users
        {
            get { return _vw_aspnet_Users  ?? (_vw_aspnet_Users = CreateObjectSet<vw_aspnet_Users>("vw_aspnet_Users")); }
        }
        public ObjectSet<vw_aspnet_UsersInRoles> vw_aspnet_UsersInRoles
        {
            get { return _vw_aspnet_UsersInRoles  ?? (_vw_aspnet_UsersInRoles = CreateObjectSet<vw_aspnet_UsersInRoles>("vw_aspnet_UsersInRoles")); }
        }
        public ObjectSet<vw_aspnet_WebPartState_Paths> vw_aspnet_WebPartState_Paths
        {
            get { return _vw_aspnet_WebPartState_Paths  ?? (_vw_aspnet_WebPartState_Paths = CreateObjectSet<vw_aspnet_WebPartState_Paths>("vw_aspnet_WebPartState_Paths")); }
        }
        public ObjectSet<vw_aspnet_WebPartState_Shared> vw_aspnet_WebPartState_Shared
        {
            get { return _vw_aspnet_WebPartState_Shared  ?? (_vw_aspnet_WebPartState_Shared = CreateObjectSet<vw_aspnet_WebPartState_Shared>("vw_aspnet_WebPartState_Shared")); }
        }
        public ObjectSet<vw_aspnet_WebPartState_User> vw_aspnet_WebPartState_User
        {
            get { return _vw_aspnet_WebPartState_User  ?? (_vw_aspnet_WebPartState_User = CreateObjectSet<vw_aspnet_WebPartState_User>("vw_aspnet_WebPartState_User")); }
        }
        public ObjectSet<vw_bus_account> vw_bus_account
        {
            get { return _vw_bus_account  ?? (_vw_bus_account = CreateObjectSet<vw_bus_account>("vw_bus_account")); }
        }
        public ObjectSet<vw_bus_address_book> vw_bus_address_book
        {
            get { return _vw_bus_address_book  ?? (_vw_bus_address_book = CreateObjectSet<vw_bus_address_book>("vw_bus_address_book")); }
        }
        public ObjectSet<vw_bus_batch_template_extended> vw_bus_batch_template_extended
        {
            get { return _vw_bus_batch_template_extended  ?? (_vw_bus_batch_template_extended = CreateObjectSet<vw_bus_batch_template_extended>("vw_bus_batch_template_extended")); }
        }
        /// <summary>
        /// This set and bus_shipments have different element types and separate cache fields.
        /// Creating one on first read does not create the other.
        /// </summary>
        public ObjectSet<vw_bus_shipments> vw_bus_shipments
        {
            get { return _vw_bus_shipments  ?? (_vw_bus_shipments = CreateObjectSet<vw_bus_shipments>("vw_bus_shipments")); }
        }
        public ObjectSet<vw_bus_shipments_AaE> vw_bus_shipments_AaE
        {
            get { return _vw_bus_shipments_AaE  ?? (_vw_bus_shipments_AaE = CreateObjectSet<vw_bus_shipments_AaE>("vw_bus_shipments_AaE")); }
        }
        public ObjectSet<vw_bus_shipments_AustraliaPost> vw_bus_shipments_AustraliaPost
        {
            get { return _vw_bus_shipments_AustraliaPost  ?? (_vw_bus_shipments_AustraliaPost = CreateObjectSet<vw_bus_shipments_AustraliaPost>("vw_bus_shipments_AustraliaPost")); }
        }
        public ObjectSet<vw_bus_shipments_BPost> vw_bus_shipments_BPost
        {
            get { return _vw_bus_shipments_BPost  ?? (_vw_bus_shipments_BPost = CreateObjectSet<vw_bus_shipments_BPost>("vw_bus_shipments_BPost")); }
        }
        public ObjectSet<vw_bus_shipments_BWPS> vw_bus_shipments_BWPS
        {
            get { return _vw_bus_shipments_BWPS  ?? (_vw_bus_shipments_BWPS = CreateObjectSet<vw_bus_shipments_BWPS>("vw_bus_shipments_BWPS")); }
        }
        public ObjectSet<vw_bus_shipments_check_list> vw_bus_shipments_check_list
        {
            get { return _vw_bus_shipments_check_list  ?? (_vw_bus_shipments_check_list = CreateObjectSet<vw_bus_shipments_check_list>("vw_bus_shipments_check_list")); }
        }
        public ObjectSet<vw_bus_shipments_DHL> vw_bus_shipments_DHL
        {
            get { return _vw_bus_shipments_DHL  ?? (_vw_bus_shipments_DHL = CreateObjectSet<vw_bus_shipments_DHL>("vw_bus_shipments_DHL")); }
        }
        public ObjectSet<vw_bus_shipments_IABOL> vw_bus_shipments_IABOL
        {
            get { return _vw_bus_shipments_IABOL  ?? (_vw_bus_shipments_IABOL = CreateObjectSet<vw_bus_shipments_IABOL>("vw_bus_shipments_IABOL")); }
        }
        public ObjectSet<vw_bus_shipments_LBC> vw_bus_shipments_LBC
        {
            get { return _vw_bus_shipments_LBC  ?? (_vw_bus_shipments_LBC = CreateObjectSet<vw_bus_shipments_LBC>("vw_bus_shipments_LBC")); }
        }
        public ObjectSet<vw_bus_shipments_Skynet> vw_bus_shipments_Skynet
        {
            get { return _vw_bus_shipments_Skynet  ?? (_vw_bus_shipments_Skynet = CreateObjectSet<vw_bus_shipments_Skynet>("vw_bus_shipments_Skynet")); }
        }
        public ObjectSet<vw_bus_shipments_Streamlite> vw_bus_shipments_Streamlite
        {
            get { return _vw_bus_shipments_Streamlite  ?? (_vw_bus_shipments_Streamlite = CreateObjectSet<vw_bus_shipments_Streamlite>("vw_bus_shipments_Streamlite")); }
        }
        public ObjectSet<vw_bus_shipments_weight_extended> vw_bus_shipments_weight_extended
        {
            get { return _vw_bus_shipments_weight_extended  ?? (_vw_bus_shipments_weight_extended = CreateObjectSet<vw_bus_shipments_weight_extended>("vw_bus_shipments_weight_extended")); }
        }
        public ObjectSet<vw_bus_shipments_WelmeTia> vw_bus_shipments_WelmeTia
        {
            get { return _vw_bus_shipments_WelmeTia  ?? (_vw_bus_shipments_WelmeTia = CreateObjectSet<vw_bus_shipments_WelmeTia>("vw_bus_shipments_WelmeTia")); }
        }
        public ObjectSet<vw_bus_shipments_YODEL> vw_bus_shipments_YODEL
        {
            get { return _vw_bus_shipments_YODEL  ?? (_vw_bus_shipments_YODEL = CreateObjectSet<vw_bus_shipments_YODEL>("vw_bus_shipments_YODEL")); }
        }
        public ObjectSet<vw_bus_tos_mode_country> vw_bus_tos_mode_country
        {
            get { return _vw_bus_tos_mode_country  ?? (_vw_bus_tos_mode_country = CreateObjectSet<vw_bus_tos_mode_country>("vw_bus_tos_mode_country")); }
        }
        public ObjectSet<vw_Core_Postcodes_UK> vw_Core_Postcodes_UK
        {
            get { return _vw_Core_Postcodes_UK  ?? (_vw_Core_Postcodes_UK = CreateObjectSet<vw_Core_Postcodes_UK>("vw_Core_Postcodes_UK")); }
        }
        public ObjectSet<vw_Core_QuickLink> vw_Core_QuickLink
        {
            get { return _vw_Core_QuickLink  ?? (_vw_Core_QuickLink = CreateObjectSet<vw_Core_QuickLink>("vw_Core_QuickLink")); }
        }
        public ObjectSet<vw_Core_Roles_extended> vw_Core_Roles_extended
        {
            get { return _vw_Core_Roles_extended  ?? (_vw_Core_Roles_extended = CreateObjectSet<vw_Core_Roles_extended>("vw_Core_Roles_extended")); }
        }
        public ObjectSet<vw_Core_Users_extended> vw_Core_Users_extended
        {
            get { return _vw_Core_Users_extended  ?? (_vw_Core_Users_extended = CreateObjectSet<vw_Core_Users_extended>("vw_Core_Users_extended")); }
        }
        public ObjectSet<vw_Core_UsersInCompany> vw_Core_UsersInCompany
        {
            get { return _vw_Core_UsersInCompany  ?? (_vw_Core_UsersInCompany = CreateObjectSet<vw_Core_UsersInCompany>("vw_Core_UsersInCompany")); }
        }
        public ObjectSet<vw_Core_UsersInReport> vw_Core_UsersInReport
        {
            get { return _vw_Core_UsersInReport  ?? (_vw_Core_UsersInReport = CreateObjectSet<vw_Core_UsersInReport>("vw_Core_UsersInReport")); }
        }
        public ObjectSet<vw_Core_UsersInRoles> vw_Core_UsersInRoles
        {
            get { return _vw_Core_UsersInRoles  ?? (_vw_Core_UsersInRoles = CreateObjectSet<vw_Core_UsersInRoles>("vw_Core_UsersInRoles")); }
        }
        /// <summary>
        /// Declared after the vw_ block but created the same way. Its set name string matches the
        /// property name, as with every other property.
        /// </summary>
        public ObjectSet<bus_shipments_reference> bus_shipments_reference
        {
            get { return _bus_shipments_reference  ?? (_bus_shipments_reference = CreateObjectSet<bus_shipments_reference>("bus_shipments_reference")); }
        }
        /// <summary>
        /// Follows the same pattern; the cached set lives until the context is discarded, since
        /// nothing resets _core_RemoteCharges.
        /// </summary>
        public ObjectSet<Core_RemoteCharges> Core_RemoteCharges
        {
            get { return _core_RemoteCharges  ?? (_core_RemoteCharges = CreateObjectSet<Core_RemoteCharges>("Core_RemoteCharges")); }
        }
        /// <summary>
        /// Like every getter here, this one never returns null: CreateObjectSet either returns a
        /// set, which is then cached, or throws, leaving the field null so the next read tries
        /// again.
        /// </summary>
        public ObjectSet<Core_EU_CarrierServices> Core_EU_CarrierServices
        {
            get { return _core_EU_CarrierServices  ?? (_core_EU_CarrierServices = CreateObjectSet<Core_EU_CarrierServices>("Core_EU_CarrierServices")); }
        }

        #endregion
    }
}
