/*
 * Abstract base for elements of the task tree, either folders or nodes, each holding a display
 * name, description, order, optional parent, policy and availability status. The constructor
 * checks the name and the policy, and turns a null description into an empty string. A change of
 * availability status through the internal setter is reported to the shared
 * GenericUserTaskStorage.Storage with both the old and the new value.
 */
using System;

namespace LorreNor.GenericPlatform
{
    /// <summary>
    /// Описывает обобщение абстрактного элемента задачи - котнейнера или узла.
    /// </summary>
    public abstract class GenericUserTask
    {
        private GenericUserTaskAvailabilityStatus availabilityStatus;

        /// <summary>
        /// Определяет, представляет ли текущий экземпляр контейнер.
        /// </summary>
        public abstract bool IsFolder { get; }

        internal GenericUserTask(GenericUserTask parent, string displayName, string description, int order,
            GenericUserTaskAvailabilityStatus availabilityStatus, GenericUserTaskPolicy policy)
        {
            // Names made only of whitespace are rejected too, so "  " throws ArgumentException
            // just as null does.
            if (string.IsNullOrWhiteSpace(displayName)) throw new ArgumentException("Отображаемое имя должно быть не нулевой или пустой строкой, а также не может состоять из одних пробелов.", nameof(displayName));

            // Parent may be null; the Root folder passes null here.
            this.Parent = parent;
            this.DisplayName = displayName;
            this.Description = description ?? string.Empty;
            this.Order = order;
            this.availabilityStatus = availabilityStatus;
            this.Policy = policy ?? throw new ArgumentNullException(nameof(policy));
        }

        /// <summary>
        /// Отобаржаемое имя элемента.
        /// </summary>
        public string DisplayName { get; }

        /// <summary>
        /// Описание элемента.
        /// </summary>
        public string Description { get; }

        /// <summary>
        /// Порядок.
        /// </summary>
        public int Order { get; }

        internal GenericUserTaskAvailabilityStatus AvailabilityStatus
        {
            get => this.availabilityStatus;
            set
            {
                // Assigning the current status again does nothing, so the storage is notified only
                // on a real change.
                if (this.availabilityStatus != value)
                {
                    var oldValue = this.availabilityStatus;
                    // The field is updated before the storage call, so reading AvailabilityStatus
                    // during that call already returns the new value.
                    this.availabilityStatus = value;
                    GenericUserTaskStorage.Storage.ChangeAvailabilityStatus(this, oldValue, value);
                }
            }
        }

        internal abstract string Address { get; }

        internal GenericUserTask Parent { get; }

        internal GenericUserTaskPolicy Policy { get; }
    }
}
