/*
 * Passes named arguments to XCLass handlers in a Hashtable with fixed keys for auth, id, dto and
 * query. Get returns null for an absent key, so an absent key and a stored null look the same.
 */
using System;
using System.Collections;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Core.BLL;
namespace NetOpenX.Rest.Core.Models
{
    /// <summary>
    /// XCLass nesnesine gönderilen parametre nesnesi. [ Key-Value ]
    /// Belirlenen standart key ler sabit değerler ile tanımlı
    /// </summary>
    public class TaskParams
    {
        public const string KEY_AUTH = "auth";
        public const string KEY_ID = "id";
        public const string KEY_DTO = "dto";
        public const string KEY_QUERY = "query";

        private Hashtable parameterList = new Hashtable();

        public dynamic Get(string key)
        {
            if (parameterList.ContainsKey(key))
                return parameterList[key];
            else
                return null;
        }

        public void Add(string key, dynamic value)
        {
            // Null is refused only for dto and id, which throw InvalidOperationException. Any
            // other key may hold null, and adding an existing key overwrites its value.
            if (key == KEY_DTO && value == null)
                throw (new InvalidOperationException("Gönderilen değer null olamaz."));
            else if (key == KEY_ID && value == null)
                throw (new InvalidOperationException("Id null olamaz."));

            if (parameterList.ContainsKey(key))
                parameterList[key] = value;
            else
                parameterList.Add(key, value);
        }

        /// <summary>
        /// Builds a new table holding the same keys and the same value references, so it is a
        /// shallow copy. Because the copy goes through Add, a null dto or id would throw here as
        /// well.
        /// </summary>
        public TaskParams Clone()
        {
            TaskParams newTaskParam = new TaskParams();
            if (parameterList.isAssigned())
                foreach (var key in parameterList.Keys)
                {
                    newTaskParam.Add(key.ToString(), parameterList[key]);
                }
            return newTaskParam;
        }
    }
}
