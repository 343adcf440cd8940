/*
 * Creates a single T on the first Instance read and returns that same object afterwards.
 */
using UnityEngine;

public abstract class CSharpSingletion<T> where T : new()
{
    private static T instance;
    public static T Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new T();
            }

            return instance;
        }
    }
}
