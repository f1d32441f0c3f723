using System;
using LorreNor.Shared;

namespace LorreNor.DistributedTasks
{
    /// <summary>
    /// Класс, выполняющий проверку параметра.
    /// </summary>
    public class DistributedTaskParameterValidator
    {
        /// <summary>
        /// Starts true and is never reset by the code shown, so one error blocks the rest of the
        /// checks on this instance.
        /// </summary>
        private bool canContinue = true;

        public bool CanContinue { get { return canContinue; } }

        /// <summary>
        /// Проверяет допустимость продолжения при возникновении указанного события проверки параметра.
        /// </summary>
        /// <param name="parameter">Параметр, с которым работает распределнная задача.</param>
        /// <param name="validationEvent">Тип произошедшего события.</param>
        /// <param name="errorMessage">Сообщение об ошибке, если возникла ошибка.</param>
        /// <returns>True, если допутимо продолжить работу распределенной задачи, false -- в противном случае.</returns>
        public virtual bool CheckContinuePolicy(DistributedTaskParameter parameter, DistributedTaskParameterValidatorEvents validationEvent, string errorMessage = null)
        {
            // A missing parameter is tolerated; a type or value error blocks continuation; any
            // other event value throws.
            switch (validationEvent)
            {
                case DistributedTaskParameterValidatorEvents.ParameterNotFoundError:
                    break;
                case DistributedTaskParameterValidatorEvents.TypeInconsistenceError:
                    canContinue = false;
                    break;
                case DistributedTaskParameterValidatorEvents.ValueValidationError:
                    canContinue = false;
                    break;
                default:
                    throw new ArgumentOutOfRangeException("validationEvent", validationEvent, null);
            }

            return canContinue;
        }
    }
}
