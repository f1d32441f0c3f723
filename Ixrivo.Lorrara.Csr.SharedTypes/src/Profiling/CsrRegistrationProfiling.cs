/*
 * Declares a profiling unit for the registration business process: a set of event methods that
 * callers use to report each step a document passes through, with no logic of its own. Every
 * method is abstract, returns void and carries a Debug-category ProfilingEvent attribute, so all
 * the behaviour comes from whatever concrete instance the static Unit field holds. Callers reach
 * that instance through Unit and call one method per step. Most methods share one parameter list:
 * document identifiers, version, action, context, process and operation Guids, model step, elapsed
 * time, participant, stage, status and exception. CreateDocumentInfo and ActivateNextStep use
 * different parameter lists.
 */
using System;
using Zenmeza.Diagnostics;
using LorreNor.Diagnostics;
using Ixrivo.Lorrara.Csr.CsrObjects;
using System.Diagnostics;

namespace   Ixrivo.Lorrara.Csr.SharedTypes.Profiling 
{
    /// <summary>
    /// The attribute gives the unit a category of "Csr", a name of "Registration" and a description
    /// string. The class is abstract and declares no fields apart from Unit, so any recording,
    /// filtering or storage happens in CommonProfilingUnit or in the type that Build supplies, not
    /// here.
    /// </summary>
    [ProfilingUnit("Csr", "Registration", "Профилирование БП Регистрации ЮЛ и ИП")]
    public  abstract  class CsrRegistrationProfiling : CommonProfilingUnit  
    {
        /// <summary>
        /// Unit holds whatever Build&lt;CsrRegistrationProfiling&gt;() returns. Because the class
        /// is abstract, any non-null instance stored here must be of a derived type that implements
        /// every abstract event method below. The field is static readonly, so it is assigned once
        /// by the type's static initializer before its first use and cannot be replaced afterwards.
        /// Callers should report events through this shared instance rather than creating their
        /// own.
        /// </summary>
        public static readonly CsrRegistrationProfiling  Unit = Build<CsrRegistrationProfiling>();

         /// <summary>
         /// Unlike the step events, this one takes a Stopwatch rather than a TimeSpan, so the
         /// caller passes the timer object itself, not a measured duration. It also carries the
         /// creation details that the step events leave out. These are three nullable dates, so a
         /// date may be absent, and the document type and post kind, each given both as an int code
         /// and as a string. It also takes an OrgType value named vidReesrt. Its documentAction
         /// comes right after versionDocument, as in the step events, and its final parameter is an
         /// exception.
         /// </summary>
         [ProfilingEvent(ProfilingEventCategory.Debug)]
        public  abstract  void CreateDocumentInfo(long internalDocumnetId,
           DateTime? internalDateDocumnet,
            string publicDocumentId,
            DateTime? publicDateDocument,
            DateTime? planingDateDelivery,
            int typeDocument,
            string typeDocumentString,
            int vidPostDocument,
            string vidPostDocumentString,
            OrgType vidReesrt,
            long versionDocument,
            ProfilingDocumentAction documentAction,
            string structureContext,
            Guid workProcessId,
            Guid operationId,
            string modelStep,
            Stopwatch timingOperation,
            ParticipantTypeProfiling participantType,
            string participantName,
            int documentStage,
            StatusOperationProfiling status,
            Exception exception);

        /// <summary>
        /// Reports a hand-off from the current operation to the next step. The destination is given
        /// as destinationOperationId and destinationStepAddress. This event has no timing and no
        /// exception parameter. Its parameter order also differs from the step events:
        /// documentAction comes after operationId instead of after versionDocument. A caller that
        /// passes arguments by position must follow this method's own order. Copying a call from
        /// another event would either fail to compile or put a ProfilingDocumentAction and a string
        /// in the wrong slots.
        /// </summary>
        [ProfilingEvent(ProfilingEventCategory.Debug)]
        public abstract void ActivateNextStep(long internalDocumnetId,
            string publicDocumentId,
            long versionDocument,
            string structureContext,
            Guid workProcessId,
            Guid operationId,
            ProfilingDocumentAction documentAction,
            string modelStep,
            ParticipantTypeProfiling participantType,
            string participantName,
            int documentStage,
            StatusOperationProfiling status,
            Guid destinationOperationId ,
            string destinationStepAddress
            );

        //4.6.7.2	Формализация входных бумажных документов, поступающих в предусмотренной форме
        #region СheckIncomingDocumentBeforScan
        [ProfilingEvent(ProfilingEventCategory.Debug)]
        public abstract void CheckIncomingDocumentBeforScan(
            long internalDocumnetId,
            string publicDocumentId,
            long versionDocument,
            ProfilingDocumentAction documentAction,
            string structureContext,
            Guid workProcessId,
            Guid operationId,
            string modelStep,
            TimeSpan timingOperation,
            ParticipantTypeProfiling participantType,
            string participantName,
            int documentStage,
            StatusOperationProfiling status,
            Exception exception);
        #endregion СheckIncomingDocumentBeforScan

        // Сохранение информации о входящих документах (4.6.7.3)
        #region RegistrationIncomingDocument
        [ProfilingEvent(ProfilingEventCategory.Debug)]
        public abstract void RegistrationIncomingDocument(
            long internalDocumnetId,
            string publicDocumentId,
            long versionDocument,
            ProfilingDocumentAction documentAction,
            string structureContext,
            Guid workProcessId,
            Guid operationId,
            string modelStep,
            TimeSpan timingOperation,
            ParticipantTypeProfiling participantType,
            string participantName,
            int documentStage,
            StatusOperationProfiling status,
            Exception exception);
        #endregion RegistrationIncomingDocument

        //Регистрация входящих электронных документов (4.6.7.3.1)
        #region RegistrationIncomingDigitalDocument
        [ProfilingEvent(ProfilingEventCategory.Debug)]
        public abstract void RegistrationIncomingDigitalDocument(
            long internalDocumnetId,
            string publicDocumentId,
            long versionDocument,
            string uid,
            ProfilingDocumentAction documentAction,
            string structureContext,
            Guid workProcessId,
            Guid operationId,
            string modelStep,
            TimeSpan timingOperation,
            ParticipantTypeProfiling participantType,
            string participantName,
            int documentStage,
            StatusOperationProfiling status,
            Exception exception);
        #endregion RegistrationIncomingDigitalDocument

        //Ввод данных по входящему документу (4.6.7.4)
        #region InputDataIncomingDocument
        [ProfilingEvent(ProfilingEventCategory.Debug)]
        public abstract void InputDataIncomingDocument(
            long internalDocumnetId,
            string publicDocumentId,
            long versionDocument,
            ProfilingDocumentAction documentAction,
            string structureContext,
            Guid workProcessId,
            Guid operationId,
            string modelStep,
            TimeSpan timingOperation,
            ParticipantTypeProfiling participantType,
            string participantName,
            int documentStage,
            StatusOperationProfiling status,
            Exception exception);
        #endregion InputDataIncomingDocument

        //Ввод решения по входящему документу
        #region InputDecisionIncomingDocument
        [ProfilingEvent(ProfilingEventCategory.Debug)]
        public abstract void InputDecisionIncomingDocument(
            long internalDocumnetId,
            string publicDocumentId,
            long versionDocument,
            ProfilingDocumentAction documentAction,
            string structureContext,
            Guid workProcessId,
            Guid operationId,
            string modelStep,
            TimeSpan timingOperation,
            ParticipantTypeProfiling participantType,
            string participantName,
            int documentStage,
            StatusOperationProfiling status,
            Exception exception);
        #endregion InputDecisionIncomingDocument

        // Согласование решения по входящему документу (4.6.7.5)
        #region ConfirmDecisionIncomingDocument
        [ProfilingEvent(ProfilingEventCategory.Debug)]
        public abstract void ConfirmDecisionIncomingDocument(
            long internalDocumnetId,
            string publicDocumentId,
            long versionDocument,
            ProfilingDocumentAction documentAction,
            string structureContext,
            Guid workProcessId,
            Guid operationId,
            string modelStep,
            TimeSpan timingOperation,
            ParticipantTypeProfiling participantType,
            string participantName,
            int documentStage,
            StatusOperationProfiling status,
            Exception exception);
        #endregion ConfirmDecisionIncomingDocument

        //Ожидание сканирования решения по входящему документу (4.6.4.3.14)
        #region WaitingScanIncomingDocument
        [ProfilingEvent(ProfilingEventCategory.Debug)]
        public abstract void WaitingScanIncomingDocument(
            long internalDocumnetId,
            string publicDocumentId,
            long versionDocument,
            ProfilingDocumentAction documentAction,
            string structureContext,
            Guid workProcessId,
            Guid operationId,
            string modelStep,
            TimeSpan timingOperation,
            ParticipantTypeProfiling participantType,
            string participantName,
            int documentStage,
            StatusOperationProfiling status,
            Exception exception);
        #endregion WaitingScanIncomingDocument

        //Ожидание формирования задачи по сканированию решения по входящему документу
        #region SetTaskScanIncomingDocument
        [ProfilingEvent(ProfilingEventCategory.Debug)]
        public abstract void SetTaskScanIncomingDocument(
            long internalDocumnetId,
            string publicDocumentId,
            long versionDocument,
            ProfilingDocumentAction documentAction,
            string structureContext,
            Guid workProcessId,
            Guid operationId,
            string modelStep,
            TimeSpan timingOperation,
            ParticipantTypeProfiling participantType,
            string participantName,
            int documentStage,
            StatusOperationProfiling status,
            Exception exception);
        #endregion SetTaskScanIncomingDocument

        //Сохранение документа решения по входящему документу в УДЭА (4.6.7.6)
        #region SaveUDEADecisionIncomingDocument
        [ProfilingEvent(ProfilingEventCategory.Debug)]
        public abstract void SaveUDEADecisionIncomingDocument(
            long internalDocumnetId,
            string publicDocumentId,
            long versionDocument,
            ProfilingDocumentAction documentAction,
            string structureContext,
            Guid workProcessId,
            Guid operationId,
            string modelStep,
            TimeSpan timingOperation,
            ParticipantTypeProfiling participantType,
            string participantName,
            int documentStage,
            StatusOperationProfiling status,
            Exception exception);
        #endregion SaveUDEADecisionIncomingDocument

        //Ввод данных по входящему документу заявителя
        #region InputDataIncomingDocumentArrivalDeclarant
        [ProfilingEvent(ProfilingEventCategory.Debug)]
        public abstract void InputDataIncomingDocumentArrivalDeclarant(
            long internalDocumnetId,
            string publicDocumentId,
            long versionDocument,
            ProfilingDocumentAction documentAction,
            string structureContext,
            Guid workProcessId,
            Guid operationId,
            string modelStep,
            TimeSpan timingOperation,
            ParticipantTypeProfiling participantType,
            string participantName,
            int documentStage,
            StatusOperationProfiling status,
            Exception exception);
        #endregion InputDataIncomingDocumentArrivalDeclarant

        //Отправка входящего документа в учетную систему
        #region InbringingIncomingDocument
        [ProfilingEvent(ProfilingEventCategory.Debug)]
        public abstract void InbringingIncomingDocument(
            long internalDocumnetId,
            string publicDocumentId,
            long versionDocument,
            ProfilingDocumentAction documentAction,
            string structureContext,
            Guid workProcessId,
            Guid operationId,
            string modelStep,
            TimeSpan timingOperation,
            ParticipantTypeProfiling participantType,
            string participantName,
            int documentStage,
            StatusOperationProfiling status,
            Exception exception);
        #endregion InbringingIncomingDocument

        //Завенсение ввода данных по входящему документу в учетной системе
        #region InbringingUchetIncomingDocument
        [ProfilingEvent(ProfilingEventCategory.Debug)]
        public abstract void InbringingUchetIncomingDocument(
            long internalDocumnetId,
            string publicDocumentId,
            long versionDocument,
            ProfilingDocumentAction documentAction,
            string structureContext,
            Guid workProcessId,
            Guid operationId,
            string modelStep,
            TimeSpan timingOperation,
            ParticipantTypeProfiling participantType,
            string participantName,
            int documentStage,
            StatusOperationProfiling status,
            Exception exception);
        #endregion InbringingUchetIncomingDocument

        //Печать документов для выдачи заявителю по входящему документу
        #region PrintOutDocIncomingDocument
        [ProfilingEvent(ProfilingEventCategory.Debug)]
        public abstract void PrintOutDocIncomingDocument(
            long internalDocumnetId,
            string publicDocumentId,
            long versionDocument,
            ProfilingDocumentAction documentAction,
            string structureContext,
            Guid workProcessId,
            Guid operationId,
            string modelStep,
            TimeSpan timingOperation,
            ParticipantTypeProfiling participantType,
            string participantName,
            int documentStage,
            StatusOperationProfiling status,
            Exception exception);
        #endregion PrintOutDocIncomingDocument

        //Проверка авточеков (4.6.22.2.1)
        #region AutoCheckVxIncomingDocument
        [ProfilingEvent(ProfilingEventCategory.Debug)]
        public abstract void AutoCheckVxIncomingDocument(
            long internalDocumnetId,
            string publicDocumentId,
            long versionDocument,
            ProfilingDocumentAction documentAction,
            string structureContext,
            Guid workProcessId,
            Guid operationId,
            string modelStep,
            TimeSpan timingOperation,
            ParticipantTypeProfiling participantType,
            string participantName,
            int documentStage,
            StatusOperationProfiling status,
            Exception exception);
        #endregion AutoCheckVxIncomingDocument

        //Проверка входящего документа (4.6.22.2.2)
        #region CheckVxIncomingDocument
        [ProfilingEvent(ProfilingEventCategory.Debug)]
        public abstract void CheckVxIncomingDocument(
            long internalDocumnetId,
            string publicDocumentId,
            long versionDocument,
            ProfilingDocumentAction documentAction,
            string structureContext,
            Guid workProcessId,
            Guid operationId,
            string modelStep,
            TimeSpan timingOperation,
            ParticipantTypeProfiling participantType,
            string participantName,
            int documentStage,
            StatusOperationProfiling status,
            Exception exception);
        #endregion CheckVxIncomingDocument

        //Выдача документа для выдачи заявителю по входящему документу
        #region GiveOutDocIncomingDocument
        [ProfilingEvent(ProfilingEventCategory.Debug)]
        public abstract void GiveOutDocIncomingDocument(
            long internalDocumnetId,
            string publicDocumentId,
            long versionDocument,
            ProfilingDocumentAction documentAction,
            string structureContext,
            Guid workProcessId,
            Guid operationId,
            string modelStep,
            TimeSpan timingOperation,
            ParticipantTypeProfiling participantType,
            string participantName,
            int documentStage,
            StatusOperationProfiling status,
            Exception exception);
        #endregion GiveOutDocIncomingDocument

        //Ожидание выдачи решения
        #region WaitingInventoryIncomingDocument
        [ProfilingEvent(ProfilingEventCategory.Debug)]
        public abstract void WaitingInventoryIncomingDocument(
            long internalDocumnetId,
            string publicDocumentId,
            long versionDocument,
            ProfilingDocumentAction documentAction,
            string structureContext,
            Guid workProcessId,
            Guid operationId,
            string modelStep,
            TimeSpan timingOperation,
            ParticipantTypeProfiling participantType,
            string participantName,
            int documentStage,
            StatusOperationProfiling status,
            Exception exception);
        #endregion WaitingInventoryIncomingDocument

        /// <summary>
        /// Takes the same parameters, in the same order, as the step events above it: internal and
        /// public document ids, version, action, context, the two Guids, model step, a TimeSpan
        /// duration, participant type and name, stage, status and exception. It differs only in its
        /// name, so a caller reporting an operation that matches none of the named steps can pass
        /// the same arguments here. Of the step events, only RegistrationIncomingDigitalDocument
        /// departs from this list. It inserts a string uid after versionDocument, which shifts
        /// every later argument by one position.
        /// </summary>
        [ProfilingEvent(ProfilingEventCategory.Debug)]
        public abstract void UnknownOperationIncomingDocument(
            long internalDocumnetId,
            string publicDocumentId,
            long versionDocument,
            ProfilingDocumentAction documentAction,
            string structureContext,
            Guid workProcessId,
            Guid operationId,
            string modelStep,
            TimeSpan timingOperation,
            ParticipantTypeProfiling participantType,
            string participantName,
            int documentStage,
            StatusOperationProfiling status,
            Exception exception);
    }
}
