/*
 * Builds folder and task nodes and adds them under parent folders, and takes a set of known nodes
 * from a lifetime context when constructed and hands it back on Dispose. Each short public
 * overload fills in defaults (order 0, an empty policy array, the default regular node mode) and
 * passes on to one full method. Every full method follows the same path. It checks its arguments,
 * then checks the disposed flag, builds a catalog address, combines the policies while a filter
 * watches for Hidden, picks an availability status, builds the node, and offers it to the parent
 * through TryAdd. The lifetime context and the disposed flag are the state shared by all calls.
 * Any create or register call that reaches the flag check after Dispose throws
 * ObjectDisposedException, so all registration must come before Dispose.
 */
namespace LorreNor.GenericPlatform
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using LorreNor.Catalog;
    using LorreNor.Shared;

    /// <summary>
    /// Registers folders and tasks under parent folders and holds the known nodes taken from the
    /// lifetime context until it is disposed.
    /// </summary>
    public class GenericUserTaskRegistrationService : IDisposable
    {
        #region Fields

        /// <summary>
        /// Every task address is built in this group, so a task's catalog address depends only on
        /// its name and not on its folder.
        /// </summary>
        protected const string TaskAddressGroup = "UiUnitTasks";

        /// <summary>
        /// Supplies the catalog and domain names used in task addresses and is passed to every task
        /// node created. It also receives the known nodes back on Dispose.
        /// </summary>
        private readonly GenericUserTaskNodesLifetimeContext lifetimeContext;

        /// <summary>
        /// Non-zero after Dispose; it is read with Interlocked so that a call on another thread
        /// sees the disposed state.
        /// </summary>
        private int disposing;
        /// <summary>
        /// Set once in the constructor. It is exposed through KnownNodes and given to
        /// FreeKnownNodes on the first Dispose.
        /// </summary>
        private readonly IReadOnlyCollection<GenericUserTaskNode> knownNodes;

        #endregion

        #region Constructors and destructors

        /// <summary>
        /// The constructor is internal, so instances are made only inside this assembly. A null
        /// context throws before GetKnownNodes is called, so no nodes are taken in that case.
        /// </summary>
        internal GenericUserTaskRegistrationService(GenericUserTaskNodesLifetimeContext lifetimeContext)
        {
            this.lifetimeContext = lifetimeContext ?? throw new ArgumentNullException(nameof(lifetimeContext));
            // The known nodes are taken once here and handed back in Dispose, so one service
            // instance owns one such set.
            this.knownNodes = lifetimeContext.GetKnownNodes();
        }

        #endregion

        #region Properties

        /// <summary>
        /// This value and DomainName are read from the context on each access and are not stored in
        /// the service.
        /// </summary>
        internal string CatalogName => this.lifetimeContext.CatalogName;
        internal string DomainName => this.lifetimeContext.DomainName;
        /// <summary>
        /// Returns the collection taken in the constructor. This property does not check the
        /// disposed flag.
        /// </summary>
        internal IReadOnlyCollection<GenericUserTaskNode> KnownNodes => this.knownNodes;

        #endregion

        #region GenericUserTaskFolder

        /// <summary>
        /// Passes order 0 and an empty policy array to the full overload, so the Hidden filter
        /// finds nothing and the folder's status comes out Regular.
        /// </summary>
        public GenericUserTaskFolder CreateFolder(GenericUserTaskFolder parentFolder, string name, string displayName, string description)
        {
            return this.CreateFolder(parentFolder, name, displayName, description, 0, ArrayHelpers<GenericUserTaskPolicy>.Empty);
        }

        /// <summary>
        /// Keeps the given order and passes no policies, so the folder is Regular.
        /// </summary>
        public GenericUserTaskFolder CreateFolder(GenericUserTaskFolder parentFolder, string name, string displayName, string description, int order)
        {
            return this.CreateFolder(parentFolder, name, displayName, description, order, ArrayHelpers<GenericUserTaskPolicy>.Empty);
        }

        /// <summary>
        /// Uses order 0 with the given policies. Passing GenericUserTaskPolicy.Hidden here makes
        /// the folder Hidden.
        /// </summary>
        public GenericUserTaskFolder CreateFolder(GenericUserTaskFolder parentFolder, string name, string displayName, string description, params GenericUserTaskPolicy[] policies)
        {
            return this.CreateFolder(parentFolder, name, displayName, description, 0, policies);
        }

        /// <summary>
        /// Returns the folder that ended up in the parent, which may be an existing folder rather
        /// than the new instance, depending on TryAddChildFolder.
        /// </summary>
        public GenericUserTaskFolder CreateFolder(GenericUserTaskFolder parentFolder, string name, string displayName, string description, int order, params GenericUserTaskPolicy[] policies)
        {
            // The checks run in this order: parent, parent type, name, display name, and then the
            // disposed flag. On a disposed service, bad arguments therefore still raise argument
            // exceptions rather than ObjectDisposedException.
            if (parentFolder == null)
                throw new ArgumentNullException(nameof(parentFolder));

            // Only the internal folder type holds children, so any other implementation of the
            // folder type is rejected.
            var parentFolderInternal = parentFolder as GenericUserTaskFolderInternal;

            if (parentFolderInternal == null)
                throw new ArgumentException("Переданный объект не удовлетворяет требованиям", nameof(parentFolder));

            // A null, empty or whitespace name throws ArgumentNullException here, while
            // RegisterTask throws ArgumentException for the same input.
            if (String.IsNullOrWhiteSpace(name))
                throw new ArgumentNullException(nameof(name));

            // Only the display name is checked for content. The description is passed on without
            // any check.
            if (String.IsNullOrWhiteSpace(displayName))
                throw new ArgumentException("Отображаемое имя должно быть не пустой строкой.", nameof(displayName));

            // A compare-exchange of 0 with 0 never changes the field and works here as an atomic
            // read of the disposed flag.
            if (Interlocked.CompareExchange(ref this.disposing, 0, 0) != 0)
                throw new ObjectDisposedException(nameof(GenericUserTaskRegistrationService));

            // The child address is the parent's address with "/name" added to the item, so parent
            // "A" and name "b" give item "A/b".
            CatalogAddress childFolderAddress = CatalogAddress.Parse(parentFolder.Address, false);
            // The name is appended as given, with no escaping. A name that itself contains "/" is
            // copied into the item unchanged.
            childFolderAddress.Item = childFolderAddress.Item + "/" + name;

            // The filter picks out the Hidden policy while the policies are combined, and
            // afterwards its Policy shows whether Hidden was passed.
            var hiddenPolicyFilter = new GenericUserTaskPolicy.PolicyFilter(
                p => ReferenceEquals(p, GenericUserTaskPolicy.Hidden),
                true);

            // An empty policy array takes the same path, so with no policies the folder is
            // Regular.
            GenericUserTaskPolicy policiesMaxValue = GenericUserTaskPolicy.Build(policies, hiddenPolicyFilter);

            // The status depends only on whether the filter caught Hidden, and the combined value
            // from Build is stored separately as the folder's policy. For example, policies
            // {Hidden} give Hidden, and an empty array gives Regular.
            GenericUserTaskAvailabilityStatus availabilityStatus =
                hiddenPolicyFilter.Policy == null
                    ? GenericUserTaskAvailabilityStatus.Regular
                    : GenericUserTaskAvailabilityStatus.Hidden;

            // The address goes to the folder as a string through CatalogAddress's explicit
            // conversion. The folder is built in full before the parent decides whether to take
            // it.
            var newFolder = new GenericUserTaskFolderInternal(parentFolderInternal, displayName, description, order, availabilityStatus, policiesMaxValue, (string)childFolderAddress);

            GenericUserTaskFolderInternal addedFolder;

            // The boolean result is not read. What the method returns is whatever addedFolder
            // holds after the call.
            parentFolderInternal.TryAddChildFolder(newFolder, out addedFolder);
            return addedFolder;
        }

        /// <summary>
        /// Same as CreateFolder, but the caller gives the full child address and no name, so the
        /// address is used as given.
        /// </summary>
        internal GenericUserTaskFolderInternal CreateChildFolder(
            GenericUserTaskFolder parentFolder,
            string displayName,
            string description,
            int order,
            GenericUserTaskPolicy[] policies,
            CatalogAddress childAddress)
        {
            // Unlike CreateFolder, this method takes no name and so has no name check, but it does
            // require a non-null address.
            if (parentFolder == null)
                throw new ArgumentNullException(nameof(parentFolder));

            if (childAddress == null)
                throw new ArgumentNullException(nameof(childAddress));

            var parentFolderInternal = parentFolder as GenericUserTaskFolderInternal;

            if (parentFolderInternal == null)
                throw new ArgumentException("Переданный объект не удовлетворяет требованиям", nameof(parentFolder));

            // The description is not checked, as in CreateFolder.
            if (String.IsNullOrWhiteSpace(displayName))
                throw new ArgumentException("Отображаемое имя должно быть не пустой строкой.", nameof(displayName));

            // The flag is checked after the arguments, so a disposed service still reports bad
            // arguments first.
            if (Interlocked.CompareExchange(ref this.disposing, 0, 0) != 0)
                throw new ObjectDisposedException(nameof(GenericUserTaskRegistrationService));

            var hiddenPolicyFilter = new GenericUserTaskPolicy.PolicyFilter(
                p => ReferenceEquals(p, GenericUserTaskPolicy.Hidden),
                true);

            // Policies may be an empty array. Because there is no params keyword here, callers
            // must pass the array explicitly.
            GenericUserTaskPolicy policiesMaxValue = GenericUserTaskPolicy.Build(policies, hiddenPolicyFilter);

            GenericUserTaskAvailabilityStatus availabilityStatus =
                hiddenPolicyFilter.Policy == null
                    ? GenericUserTaskAvailabilityStatus.Regular
                    : GenericUserTaskAvailabilityStatus.Hidden;

            // The given address is used as the folder's address directly. Nothing here reads the
            // parent's address or checks that the child address lies under it.
            var newFolder = new GenericUserTaskFolderInternal(parentFolderInternal, displayName, description, order, availabilityStatus, policiesMaxValue, (string)childAddress);

            GenericUserTaskFolderInternal addedFolder;

            // As in CreateFolder, the folder returned is the one TryAddChildFolder puts in
            // addedFolder, which is not necessarily newFolder.
            parentFolderInternal.TryAddChildFolder(newFolder, out addedFolder);
            return addedFolder;
        }

        #endregion

        #region IDisposable

        /// <summary>
        /// The flag is raised before the known nodes are freed, and only the first call frees them.
        /// </summary>
        public void Dispose()
        {
            // Exchange writes 1 and returns the old value. Of any number of calls, even concurrent
            // ones, only one sees 0 and goes on, and every other call returns here.
            if (Interlocked.Exchange(ref this.disposing, 1) != 0)
                return;
            // Gives back the same collection taken in the constructor. Any create or register call
            // that reaches its flag check after this point throws.
            this.lifetimeContext.FreeKnownNodes(this.knownNodes);
        }

        #endregion

        #region RegisterTask

        /// <summary>
        /// Uses order 0 and an empty policy array, so the task is Regular.
        /// </summary>
        public void RegisterTask(GenericUserTaskFolder parentFolder, GenericUserTaskDelegate taskHandler, string name, string displayName, string authorizationContext, string description)
        {
            this.RegisterTask(parentFolder, taskHandler, name, displayName, authorizationContext, description, 0, ArrayHelpers<GenericUserTaskPolicy>.Empty);
        }

        /// <summary>
        /// Keeps the given order and passes no policies.
        /// </summary>
        public void RegisterTask(GenericUserTaskFolder parentFolder, GenericUserTaskDelegate taskHandler, string name, string displayName, string authorizationContext, string description, int order)
        {
            this.RegisterTask(parentFolder, taskHandler, name, displayName, authorizationContext, description, order, ArrayHelpers<GenericUserTaskPolicy>.Empty);
        }

        /// <summary>
        /// Uses order 0 with the given policies.
        /// </summary>
        public void RegisterTask(GenericUserTaskFolder parentFolder, GenericUserTaskDelegate taskHandler, string name, string displayName, string authorizationContext, string description, params GenericUserTaskPolicy[] policies)
        {
            this.RegisterTask(parentFolder, taskHandler, name, displayName, authorizationContext, description, 0, policies);
        }

        /// <summary>
        /// Adds GenericUserTaskNodeMode.RegularTask.Default as the node mode and passes on to the
        /// full overload.
        /// </summary>
        public void RegisterTask(GenericUserTaskFolder parentFolder, GenericUserTaskDelegate taskHandler, string name, string displayName, string authorizationContext, string description, int order, params GenericUserTaskPolicy[] policies)
        {
            this.RegisterTask(parentFolder, taskHandler, name, displayName, authorizationContext, description, order, GenericUserTaskNodeMode.RegularTask.Default, policies);
        }

        /// <summary>
        /// The task's result is not returned; a duplicate name is left to TryAddChildTask, and its
        /// outcome is dropped.
        /// </summary>
        public void RegisterTask(GenericUserTaskFolder parentFolder, GenericUserTaskDelegate taskHandler, string name, string displayName, string authorizationContext, string description, int order, GenericUserTaskNodeMode nodeMode, params GenericUserTaskPolicy[] policies)
        {
            // Validation runs in the same order as for folders, with the handler check added
            // before the disposed check.
            if (parentFolder == null)
                throw new ArgumentNullException(nameof(parentFolder));

            var parentFolderInternal = parentFolder as GenericUserTaskFolderInternal;
            if (parentFolderInternal == null)
                throw new ArgumentException("Переданный объект не удовлетворяет требованиям", nameof(parentFolder));

            // A null, empty or whitespace name throws ArgumentException here, while CreateFolder
            // throws ArgumentNullException.
            if (String.IsNullOrWhiteSpace(name))
                throw new ArgumentException("Value cannot be null or whitespace.", nameof(name));

            if (String.IsNullOrWhiteSpace(displayName))
                throw new ArgumentException("Отображаемое имя должно быть не пустой строкой.", nameof(displayName));

            // Only static handlers are accepted, so a registered task holds no reference to an
            // instance.
            if (taskHandler.Target != null || !taskHandler.Method.IsStatic)
                throw new ArgumentException($"Метод {taskHandler.Method} типа {taskHandler.Method.DeclaringType} не является статическим", nameof(taskHandler));

            // The flag is read after the handler check, so on a disposed service an
            // instance-method handler still raises ArgumentException.
            if (Interlocked.CompareExchange(ref this.disposing, 0, 0) != 0)
                throw new ObjectDisposedException(nameof(GenericUserTaskRegistrationService));

            // The address is built from the catalog, the domain, the task group and the name; two
            // tasks with the same name share one address.
            var uiUnitCatalogAddress = new CatalogAddress(CatalogAddressSchemas.LogicalCatalog, this.CatalogName, this.DomainName, TaskAddressGroup, name);

            // This is the same filter as for folders. After Build, its Policy is non-null only if
            // the Hidden instance was among the policies.
            var hiddenPolicyFilter = new GenericUserTaskPolicy.PolicyFilter(
                p => ReferenceEquals(p, GenericUserTaskPolicy.Hidden),
                true);

            // The combined value is stored on the node. Only the filter's result decides the
            // status.
            GenericUserTaskPolicy policiesMaxValue = GenericUserTaskPolicy.Build(policies, hiddenPolicyFilter);

            GenericUserTaskAvailabilityStatus availabilityStatus =
                hiddenPolicyFilter.Policy == null
                    ? GenericUserTaskAvailabilityStatus.Regular
                    : GenericUserTaskAvailabilityStatus.Hidden;

            // The node gets the lifetime context, the parent folder and the name-based address.
            // Its link to the folder comes from parentFolderInternal, not from the address.
            GenericUserTaskNodeInternal uiUnit = GenericUserTaskNodeInternal.Create(
                this.lifetimeContext,
                parentFolderInternal,
                displayName,
                description,
                order,
                policiesMaxValue,
                nodeMode,
                uiUnitCatalogAddress,
                authorizationContext,
                availabilityStatus,
                taskHandler);

            GenericUserTaskNodeInternal addedNode;
            // addedNode is not used. Callers that need the node that ended up in the folder use
            // RegisterTaskInternal.
            parentFolderInternal.TryAddChildTask(uiUnit, out addedNode);
        }

        /// <summary>
        /// Same checks and steps as RegisterTask, but returns the node that ended up in the parent
        /// folder.
        /// </summary>
        internal GenericUserTaskNodeInternal RegisterTaskInternal(GenericUserTaskFolder parentFolder, GenericUserTaskDelegate taskHandler, string name, string displayName, string authorizationContext, string description, int order, GenericUserTaskNodeMode nodeMode, params GenericUserTaskPolicy[] policies)
        {
            // Every check matches the public full RegisterTask, so the two methods reject the same
            // inputs with the same exceptions.
            if (parentFolder == null)
                throw new ArgumentNullException(nameof(parentFolder));

            var parentFolderInternal = parentFolder as GenericUserTaskFolderInternal;
            if (parentFolderInternal == null)
                throw new ArgumentException("Переданный объект не удовлетворяет требованиям", nameof(parentFolder));

            if (String.IsNullOrWhiteSpace(name))
                throw new ArgumentException("Value cannot be null or whitespace.", nameof(name));

            if (String.IsNullOrWhiteSpace(displayName))
                throw new ArgumentException("Отображаемое имя должно быть не пустой строкой.", nameof(displayName));

            if (taskHandler.Target != null || !taskHandler.Method.IsStatic)
                throw new ArgumentException($"Метод {taskHandler.Method} типа {taskHandler.Method.DeclaringType} не является статическим", nameof(taskHandler));

            if (Interlocked.CompareExchange(ref this.disposing, 0, 0) != 0)
                throw new ObjectDisposedException(nameof(GenericUserTaskRegistrationService));

            // This builds the same address as the public method, so a task registered through
            // either method with the same name gets the same address.
            var uiUnitCatalogAddress = new CatalogAddress(CatalogAddressSchemas.LogicalCatalog, this.CatalogName, this.DomainName, TaskAddressGroup, name);

            var hiddenPolicyFilter = new GenericUserTaskPolicy.PolicyFilter(
                p => ReferenceEquals(p, GenericUserTaskPolicy.Hidden),
                true);

            GenericUserTaskPolicy policiesMaxValue = GenericUserTaskPolicy.Build(policies, hiddenPolicyFilter);

            GenericUserTaskAvailabilityStatus availabilityStatus =
                hiddenPolicyFilter.Policy == null
                    ? GenericUserTaskAvailabilityStatus.Regular
                    : GenericUserTaskAvailabilityStatus.Hidden;

            // This is the same Create call as in RegisterTask, with no signature list.
            GenericUserTaskNodeInternal uiUnit = GenericUserTaskNodeInternal.Create(
                this.lifetimeContext,
                parentFolderInternal,
                displayName,
                description,
                order,
                policiesMaxValue,
                nodeMode,
                uiUnitCatalogAddress,
                authorizationContext,
                availabilityStatus,
                taskHandler);

            GenericUserTaskNodeInternal addedNode;
            parentFolderInternal.TryAddChildTask(uiUnit, out addedNode);

            // Returns the out value from TryAddChildTask, not uiUnit itself, so the caller gets
            // whatever the folder reports.
            return addedNode;
        }

        /// <summary>
        /// Generic overloads are picked when the handler is a
        /// GenericUserTaskDelegate&lt;TCallContext&gt;. This one uses order 0 and no policies.
        /// </summary>
        public void RegisterTask<TCallContext>(GenericUserTaskFolder parentFolder, GenericUserTaskDelegate<TCallContext> task, string name, string displayName, string authorizationContext, string description)
            where TCallContext : class
        {
            // Type inference resolves this call to the generic overload that takes order and
            // policies.
            this.RegisterTask(parentFolder, task, name, displayName, authorizationContext, description, 0, ArrayHelpers<GenericUserTaskPolicy>.Empty);
        }

        /// <summary>
        /// Keeps the given order and passes no policies.
        /// </summary>
        public void RegisterTask<TCallContext>(GenericUserTaskFolder parentFolder, GenericUserTaskDelegate<TCallContext> task, string name, string displayName, string authorizationContext, string description, int order)
            where TCallContext : class
        {
            this.RegisterTask(parentFolder, task, name, displayName, authorizationContext, description, order, ArrayHelpers<GenericUserTaskPolicy>.Empty);
        }

        /// <summary>
        /// Uses order 0 with the given policies.
        /// </summary>
        public void RegisterTask<TCallContext>(GenericUserTaskFolder parentFolder, GenericUserTaskDelegate<TCallContext> task, string name, string displayName, string authorizationContext, string description, params GenericUserTaskPolicy[] policies)
            where TCallContext : class
        {
            this.RegisterTask(parentFolder, task, name, displayName, authorizationContext, description, 0, policies);
        }

        /// <summary>
        /// Adds the default regular node mode and passes on to the generic full overload.
        /// </summary>
        public void RegisterTask<TCallContext>(GenericUserTaskFolder parentFolder, GenericUserTaskDelegate<TCallContext> task, string name, string displayName, string authorizationContext, string description, int order, params GenericUserTaskPolicy[] policies)
            where TCallContext : class
        {
            this.RegisterTask(parentFolder, task, name, displayName, authorizationContext, description, order, GenericUserTaskNodeMode.RegularTask.Default, policies);
        }

        /// <summary>
        /// For a typed call context, the factory signatures for TCallContext also decide whether
        /// the task is visible.
        /// </summary>
        public void RegisterTask<TCallContext>(GenericUserTaskFolder parentFolder, GenericUserTaskDelegate<TCallContext> taskHandler, string name, string displayName, string authorizationContext, string description, int order, GenericUserTaskNodeMode nodeMode, params GenericUserTaskPolicy[] policies)
            where TCallContext : class
        {
            // The argument and disposed checks match the non-generic RegisterTask.
            if (parentFolder == null)
                throw new ArgumentNullException(nameof(parentFolder));

            var parentFolderInternal = parentFolder as GenericUserTaskFolderInternal;
            if (parentFolderInternal == null)
                throw new ArgumentException("Переданный объект не удовлетворяет требованиям", nameof(parentFolder));

            if (String.IsNullOrWhiteSpace(name))
                throw new ArgumentException("Value cannot be null or whitespace.", nameof(name));

            if (String.IsNullOrWhiteSpace(displayName))
                throw new ArgumentException("Отображаемое имя должно быть не пустой строкой.", nameof(displayName));

            if (taskHandler.Target != null || !taskHandler.Method.IsStatic)
                throw new ArgumentException("Метод " + taskHandler.Method + " типа " + taskHandler.Method.DeclaringType + " не является статическим", nameof(taskHandler));

            if (Interlocked.CompareExchange(ref this.disposing, 0, 0) != 0)
                throw new ObjectDisposedException(nameof(GenericUserTaskRegistrationService));

            // This builds the same address as the non-generic path, so a generic task and a
            // non-generic task with the same name share one address.
            var uiUnitCatalogAddress = new CatalogAddress(CatalogAddressSchemas.LogicalCatalog, this.CatalogName, this.DomainName, TaskAddressGroup, name);

            // Set by GetSignatures and read only when choosing the availability status.
            bool emptyResultingFactory;

            // The signatures are computed for TCallContext with GenericFactoryPolicy.Nothing and
            // are passed on to the node. If emptyResultingFactory comes back false, the task is
            // Hidden even with no policies.
            IReadOnlyCollection<GenericMethodSignature> possibleSignatures = GenericFactoryEngine.GetSignatures<TCallContext>(GenericFactoryPolicy.Nothing, out emptyResultingFactory);

            var hiddenPolicyFilter = new GenericUserTaskPolicy.PolicyFilter(
                p => ReferenceEquals(p, GenericUserTaskPolicy.Hidden),
                true);

            // Policies are combined here exactly as in the non-generic path.
            GenericUserTaskPolicy policiesMaxValue = GenericUserTaskPolicy.Build(policies, hiddenPolicyFilter);

            // The task is Regular only when the factory reports an empty result and Hidden was not
            // passed; in every other case it is Hidden.
            GenericUserTaskAvailabilityStatus availabilityStatus =
                emptyResultingFactory && hiddenPolicyFilter.Policy == null
                    ? GenericUserTaskAvailabilityStatus.Regular
                    : GenericUserTaskAvailabilityStatus.Hidden;

            // This Create overload also takes the possible signatures, which the non-generic path
            // does not pass.
            GenericUserTaskNodeInternal uiUnit = GenericUserTaskNodeInternal.Create(
                this.lifetimeContext,
                parentFolderInternal,
                displayName,
                description,
                order,
                policiesMaxValue,
                nodeMode,
                uiUnitCatalogAddress,
                authorizationContext,
                availabilityStatus,
                taskHandler,
                possibleSignatures);

            GenericUserTaskNodeInternal addedNode;
            // As in the non-generic method, the outcome and addedNode are not read.
            parentFolderInternal.TryAddChildTask(uiUnit, out addedNode);
        }

        #endregion
    }
}
