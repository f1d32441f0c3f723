/*
 * Lists the stages of a document task. Values are grouped by tens: 0–3 are general states, then
 * one decade each for need, in progress, done and fail, and 50 marks an async error.
 */
namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    [System.Serializable]
    public enum FENVALINTaskDescription
    {
        None = 0,
        Reserved = 1,
        Registered = 2,
        Stored = 3,

        /// <summary>
        /// Within each decade the last digit picks the operation, so Scan runs 11, 21, 31, 41 from
        /// need to failure.
        /// </summary>
        StorePaperNeed = 10,
        ScanNeed = 11,
        DigitizeNeed = 12,
        ScanAndDigitizeNeed = 13,
        RetroscanNeed = 14,

        StorePaper = 20,
        Scan = 21,
        Digitize = 22,
        ScanAndDigitize = 23,
        Retroscan = 24,

        StorePaperDone = 30,
        ScanDone = 31,
        DigitizeDone = 32,
        ScanAndDigitizeDone = 33,
        RetroscanDone = 34,

        StorePaperFail = 40,
        ScanFail = 41,
        DigitizeFail = 42,
        ScanAndDigitizeFail = 43,
        RetroscanFail = 44,

        /// <summary>Асинхронная обработка завершилась с ошибкой.</summary>
        GetAsyncProcessingIsCompletedWithError = 50
    }
}
