/*
 * Gives each type one shared instance, created on the first read of Instance inside a nested
 * class; a later direct construction of a subclass throws because Instance is already set.
 */
using System;

namespace Renvolix.Monitoring.Core
{
    public class Singleton<T> where T : new()
    {
        protected Singleton()
        {
            if (Singleton<T>.Instance != null)
            {
                throw new Exception("You have tried to create a new singleton class where you should have instanced it. Replace your \"new class()\" with \"class.Instance\"");
            }
        }

        public static T Instance
        {
            get
            {
                return SingletonCreator.instance;
            }
        }

        class SingletonCreator
        {
            static SingletonCreator(){}
            internal static readonly T instance =new T();
        }
    }
}
