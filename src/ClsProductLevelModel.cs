/*
 * Holds one product level's code and name as plain strings.
 */
using System;

namespace ClsModel
{
    public class ClsProductLevelModel
    {
        public String ProductLevelCode;
        public String ProductLevelName;
    }
}
