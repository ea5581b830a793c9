/*
 * Gives each entity the auto-increment primary key ID, which XmlSerializer skips and Database uses
 * to choose between insert and update.
 */
using System.Xml.Serialization;
using SQLite;

namespace DaltaRo
{
    public abstract class BusinessEntityBase : IBusinessEntity
    {
        public BusinessEntityBase()
        {
        }
        [XmlIgnore]
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
    }
}
