/*
 * Gives Bulgarian display names for leasing object types in two shapes: an ordered list of
 * code–name pairs and a dictionary keyed by the enum. Both hold the same eleven pairs with
 * identical text but in a different order. Neither is built from the other, so a new or renamed
 * type must be edited in both methods, or the list and the dictionary will disagree.
 */
using enolasoapclient.AldedorSvc;
using System.Collections.Generic;

namespace welnerio.LookupResolvers
{
    public class LeasingObjectTypesLookupResolver
    {
        public LeasingObjectTypes Code { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// The list runs from vehicles (car, truck, trailer) through warehouse handling equipment
        /// to machine and tool. Each call returns a new list.
        /// </summary>
        public static List<LeasingObjectTypesLookupResolver> GetResolverAsList()
        {
            return new List<LeasingObjectTypesLookupResolver>{
                new LeasingObjectTypesLookupResolver(){Code = LeasingObjectTypes.PersonalCar, Name = "лек автомобил"},
                new LeasingObjectTypesLookupResolver(){Code = LeasingObjectTypes.Truck, Name = "камион"},
                new LeasingObjectTypesLookupResolver(){Code = LeasingObjectTypes.Trailer, Name = "ремарке"},
                new LeasingObjectTypesLookupResolver(){Code = LeasingObjectTypes.Motocast, Name = "мотокар"},
                new LeasingObjectTypesLookupResolver(){Code = LeasingObjectTypes.Gascar, Name = "газокар"},
                new LeasingObjectTypesLookupResolver(){Code = LeasingObjectTypes.Electrocar, Name = "електрокар"},
                new LeasingObjectTypesLookupResolver(){Code = LeasingObjectTypes.ElectricStackerHorizontal, Name = "електростакер хоризонтален"},
                new LeasingObjectTypesLookupResolver(){Code = LeasingObjectTypes.ElectricStackerVertical, Name = "електростакер вертикален"},
                new LeasingObjectTypesLookupResolver(){Code = LeasingObjectTypes.PalletTruck, Name = "палетна количка"},
                new LeasingObjectTypesLookupResolver(){Code = LeasingObjectTypes.Machine, Name = "машина"},
                new LeasingObjectTypesLookupResolver(){Code = LeasingObjectTypes.Tool, Name = "съоръжение"},
            };
        }

        /// <summary>
        /// The collection initializer calls Add for each entry, so a code entered twice would throw
        /// ArgumentException whenever this method runs. A code left out makes the indexer throw
        /// KeyNotFoundException, while TryGetValue returns false.
        /// </summary>
        public static Dictionary<LeasingObjectTypes, string> GetResolverAsDictionary()
        {
            return new Dictionary<LeasingObjectTypes, string>
            {
                { LeasingObjectTypes.PersonalCar, "лек автомобил" },
                { LeasingObjectTypes.ElectricStackerHorizontal, "електростакер хоризонтален" },
                { LeasingObjectTypes.ElectricStackerVertical, "електростакер вертикален" },
                { LeasingObjectTypes.Tool, "съоръжение" },
                { LeasingObjectTypes.Motocast, "мотокар" },
                { LeasingObjectTypes.Electrocar, "електрокар" },
                { LeasingObjectTypes.Gascar, "газокар" },
                { LeasingObjectTypes.Machine, "машина" },
                { LeasingObjectTypes.PalletTruck, "палетна количка" },
                { LeasingObjectTypes.Trailer, "ремарке" },
                { LeasingObjectTypes.Truck, "камион" }
            };
        }
    }
}
