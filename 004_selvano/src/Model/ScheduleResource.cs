/*
 * Builds one scheduler resource for each allowed employee in the config, in list order. Each
 * resource gets the employee id, the person's name and a color taken from a fixed pool.
 */
using enolasoapclient.AldedorSvc;
using System.Collections.Generic;
using System.Drawing;

namespace selvano.Model
{
    public class ScheduleResource
    {
        public int ResID { get; set;}
        public string Name { get; set; }
        public Color ResColor { get; set; }


        /// <summary>
        /// Eleven colors that GetResources hands out in turn, starting again from the first once
        /// all are used.
        /// </summary>
        static Color[] ColorPool = new Color[] {
            Color.FromArgb(255, 255, 255),
            Color.FromArgb(247, 255, 229),
            Color.FromArgb(240, 255, 204),
            Color.FromArgb(232, 255, 178),
            Color.FromArgb(225, 255, 153),
            Color.FromArgb(217, 255, 127),
            Color.FromArgb(210, 255, 102),
            Color.FromArgb(202, 255, 76),
            Color.FromArgb(195, 255, 51),
            Color.FromArgb(188, 255, 25),
            Color.FromArgb(180, 255, 0)
        };

        public static List<ScheduleResource> GetResources(CrmManagerConfig Config)
        {
            var ret = new List<ScheduleResource>();
            var colorIndex = 0;
            foreach (var e in Config.AllowedEmployees)
            {
                ret.Add(new ScheduleResource()
                {
                    ResID = e.EmployeeId,
                    Name = e.PersonName,
                    ResColor = ColorPool[colorIndex++ % ColorPool.Length]
                });
            }
            return ret;
        }
        
        }
}
