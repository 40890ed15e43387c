/*
 * Entity Framework 6 context for the application database: it opens the connection named
 * JALNORELConnectionString in the config file, exposes one DbSet per stored entity, and builds its
 * model from the fluent mapping classes registered in OnModelCreating. A static constructor turns
 * off database initialization, so EF uses the existing schema as it is. Each entity type with a
 * DbSet here has a matching Map class added in OnModelCreating. EF needs that pairing to get the
 * table and column layout.
 */
using JALNOREL.Common.Models.DbModels.Mapping;

namespace JALNOREL.Common.Models.DbModels
{
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration.Conventions;

    public class JALNORELContext : DbContext
    {
        /// <summary>
        /// Runs once per app domain, before the first context is created. Passing null as the
        /// initializer stops EF from creating, migrating or checking the database. Schema changes
        /// must be made in the database itself.
        /// </summary>
        static JALNORELContext()
        {
            Database.SetInitializer<JALNORELContext>(null);
        }

        /// <summary>
        /// The "Name=" form makes EF look the value up only in the config file's connectionStrings
        /// section. If no entry has that name, EF throws instead of treating the text as a database
        /// name.
        /// </summary>
        public JALNORELContext() : base("Name=JALNORELConnectionString") { }
        public DbSet<Application> Applications { get; set; }
        /// <summary>
        /// The set named Lists holds MList entities.
        /// </summary>
        public DbSet<MList> Lists { get; set; }
        public DbSet<ListColumn> ListColumns { get; set; }
        public DbSet<ListPermission> ListPermissions { get; set; }
        public DbSet<ListRelation> ListRelations { get; set; }
        public DbSet<ListWorkflow> ListWorkflows { get; set; }
        /// <summary>
        /// The set named Masters holds Content entities, which ContentMap configures.
        /// </summary>
        public DbSet<Content> Masters { get; set; }
        public DbSet<Module> Modules { get; set; }
        public DbSet<Page> Pages { get; set; }
        public DbSet<PagePlugin> PagePlugins { get; set; }
        public DbSet<PagePluginProperty> PagePluginProperties { get; set; }
        public DbSet<Role> Roles { get; set; }
        public DbSet<SiteLanguage> SiteLanguages { get; set; }
        public DbSet<SiteMapLastUpdate> SiteMapLastUpdates { get; set; }
        public DbSet<RoleModule> RoleModules { get; set; }
        public DbSet<State> States { get; set; }
        public DbSet<TaskHistory> TaskHistories { get; set; }
        public DbSet<Task> Tasks { get; set; }
        public DbSet<Templates> Templates { get; set; }
        public DbSet<TemplateArea> TemplateArea { get; set; }
        public DbSet<TemplateDatas> TemplateDatas { get; set; }
        public DbSet<TemplateDatasValue> TemplateDatasValue { get; set; }
        public DbSet<User> Users { get; set; }
        public DbSet<UserRole> UserRoles { get; set; }
        public DbSet<DataSource> DataSources { get; set; }
        public DbSet<DataSourceParameter> DataSourceParameters { get; set; }

        /// <summary>
        /// EF calls this once per context type, when the model is first built. It caches the result
        /// for the life of the process, so changes made here take effect only after a restart. Each
        /// Add supplies the fluent table, key and column setup for one entity type.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.Configurations.Add(new ApplicationMap());
            modelBuilder.Configurations.Add(new ListMap());
            modelBuilder.Configurations.Add(new ListColumnMap());
            modelBuilder.Configurations.Add(new ListPermissionMap());
            modelBuilder.Configurations.Add(new ListRelationMap());
            modelBuilder.Configurations.Add(new ListWorkflowMap());
            modelBuilder.Configurations.Add(new ContentMap());
            modelBuilder.Configurations.Add(new ModuleMap());
            modelBuilder.Configurations.Add(new PageMap());
            modelBuilder.Configurations.Add(new PagePluginMap());
            modelBuilder.Configurations.Add(new RoleMap());
            modelBuilder.Configurations.Add(new SiteLanguageMap());
            modelBuilder.Configurations.Add(new SiteMapLastUpdateMap());
            modelBuilder.Configurations.Add(new RoleModuleMap());
            modelBuilder.Configurations.Add(new StateMap());
            modelBuilder.Configurations.Add(new TaskHistoryMap());
            modelBuilder.Configurations.Add(new TaskMap());
            modelBuilder.Configurations.Add(new TemplatesMap());
            modelBuilder.Configurations.Add(new TemplateAreaMap());
            modelBuilder.Configurations.Add(new TemplateDatasMap());
            modelBuilder.Configurations.Add(new TemplateDatasValueMap());
            modelBuilder.Configurations.Add(new UserMap());
            modelBuilder.Configurations.Add(new UserRoleMap());
            modelBuilder.Configurations.Add(new DataSourceParameterMap());
            modelBuilder.Configurations.Add(new DataSourceMap());
            modelBuilder.Configurations.Add(new PagePluginPropertyMap());
        }
    }
}
