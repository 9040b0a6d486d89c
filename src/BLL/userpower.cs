/*
 * Business wrapper over DAL.userpower; every call passes straight through, and Update first
 * rejects a null model.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Utility;

namespace BLL
{
    public class userpower
    {
        private readonly DAL.userpower dal = new DAL.userpower();

        #region  BasicMethod

        public userpower()
        { }

        /// <summary>
        /// One overload checks a user number with a password, the other a user number with an id.
        /// </summary>
        public bool Exists(string userBH, string passWord)
        {
            return dal.Exists(userBH, passWord);
        }

        public bool Exists(string userBh, int id)
        {
            return dal.Exists(userBh, id);
        }

        public bool ExistsNull()
        {
            return dal.ExistsNull();
        }
        public void Add(Entity.userpower model)
        {
            dal.Add(model);
        }

        public void Update(Entity.userpower model)
        {
            if (model == null)
            {
                // A null model throws before the DAL is reached.
                throw new ArgumentNullException();
            }
            dal.Update(model);
        }



        public void Delete(int userid)
        {
            dal.Delete(userid);
        }

        public Entity.userpower GetModel(string userbh, string pass)
        {
            return dal.GetModel(userbh, pass);
        }
        public Entity.userpower GetModel2(string userbh)
        {
            return dal.GetModel2(userbh);
        }
        public List<Entity.userpower> GetListArray(string where)
        {
            return dal.GetListArray(where);
        }

        #endregion  BasicMethod
    }
}
