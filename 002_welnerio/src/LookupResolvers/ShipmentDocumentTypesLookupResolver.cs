/*
 * Maps each shipment document type to its display text through a dictionary that is built anew on
 * each call. There is no list form here.
 */
using enolasoapclient.AldedorSvc;
using System.Collections.Generic;

namespace welnerio.LookupResolvers
{
    public class ShipmentDocumentTypesLookupResolver
    {
        public ShipmentDocumentTypes Code { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Sixteen codes are listed, with NA mapped to empty text. The text is not unique:
        /// ЕтикетиЛегаси and ЕтикетиНапроекция share the same text, so inverting the dictionary by
        /// value would collide. A code absent here makes the indexer throw KeyNotFoundException.
        /// </summary>
        public static Dictionary<ShipmentDocumentTypes, string> GetAsDictionary()
        {
            return new Dictionary<ShipmentDocumentTypes, string>
            {
                {ShipmentDocumentTypes.NA, ""},
                {ShipmentDocumentTypes.Bol, "bill of lading"},
                {ShipmentDocumentTypes.Бордеро, "бордеро"},
                {ShipmentDocumentTypes.Цесия, "цесия"},
                {ShipmentDocumentTypes.Cmr, "CMR"},
                {ShipmentDocumentTypes.ДекларацияВременноСкл, "декларация за временно складиране"},
                {ShipmentDocumentTypes.АваренПротокол, "авариен протокол"},
                {ShipmentDocumentTypes.ВанешенФайл, "външен файл"},
                {ShipmentDocumentTypes.Fbl , "FBL"},
                {ShipmentDocumentTypes.ВатрешнаТоварителница , "вътрешна товарителница"},
                {ShipmentDocumentTypes.ЗаявкаДоговор , "заявка-договор"},
                {ShipmentDocumentTypes.ЕтикетиПечат , "етикети на транспортни единици - етикетен принтер"},
                {ShipmentDocumentTypes.ЕтикетиДляПечатСлужебенПринтер , "етикети на транспортни единици - офис принтер"},
                {ShipmentDocumentTypes.ЕтикетиЛегаси , "етикети на транспортни единици"},
                {ShipmentDocumentTypes.ЕтикетиНапроекция , "етикети на транспортни единици"},
                {ShipmentDocumentTypes.Товарителница , "товарителница"},
            };
        }
    }
}
