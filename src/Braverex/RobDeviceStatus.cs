/*
 * Base for every device status: a fixed id plus the time of the last update, which stays
 * default(DateTime) until SetLastUpdate is called. Two statuses are equal when they have the same
 * runtime type and equal, non-null ids, so a HashSet keeps one status per id whatever its readings
 * are.
 */
using System;

namespace Braverex
{
    public class RobDeviceStatus<T>
    {
        private T _id;
        private DateTime _lastUpdate;

        public RobDeviceStatus(T id)
        {
            _id = id;
        }

        public T GetId()
        {
            return _id;
        }

        public DateTime GetLastUpdate()
        {
            return _lastUpdate;
        }

        public void SetLastUpdate(DateTime lastUpdate)
        {
            _lastUpdate = lastUpdate;
        }

        public override int GetHashCode()
        {
            int hash = 5;
            // For example, an id whose hash is 2 gives 97 * 5 + 2 = 487.
            hash = 97 * hash + this._id.GetHashCode();
            return hash;
        }

        public override bool Equals(object obj)
        {
            if (this == obj)
            {
                return true;
            }

            if (obj == null)
            {
                return false;
            }

            if (GetType() != obj.GetType())
            {
                return false;
            }

            var other = (RobDeviceStatus<T>)obj;
            // A null id is never equal to anything, not even another null id.
            return _id != null && _id.Equals(other._id);
        }
    }
}
