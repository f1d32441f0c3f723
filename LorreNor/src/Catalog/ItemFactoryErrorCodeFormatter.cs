/*
 * Turns an ItemFactoryErrorCode into a fixed Russian-language description for error text. The
 * method keeps no state, and each of the six listed codes has its own message.
 */
using System;

namespace LorreNor.Catalog
{
    public static class ItemFactoryErrorCodeFormatter
    {
        public static string GetMessage(ItemFactoryErrorCode errorCode)
        {
            // Each case returns at once, so no text is shared between codes.
            switch (errorCode)
            {
                case ItemFactoryErrorCode.Undefined:
                    return "информация о характере ошибки отсутствует";
                case ItemFactoryErrorCode.RequestedTypeNotSupported:
                    return "фабрика не поддерживает создание экземпляров запрошенного типа";
                case ItemFactoryErrorCode.RequestedTypeNotImplemented:
                    return "создание запрошенного типа не реализовано в фабрике";
                case ItemFactoryErrorCode.InvalidArguments:
                    return "заданы некорректные аргументы для создания экземпляра запрошенного типа";
                case ItemFactoryErrorCode.EnvironmentMissing:
                    return "не задан экземпляр среды для создания экземпляра запрошенного типа";
                case ItemFactoryErrorCode.RequiredServiceMissing:
                    return "не удалось получить требующийся для создания экземпляра запрошенного типа сервис из заданного экземпляра среды";
                // Any value outside the six listed members, such as an integer cast to the enum,
                // throws ArgumentOutOfRangeException rather than getting a message.
                default:
                    throw new ArgumentOutOfRangeException("errorCode");
            }
        }
    }
}
