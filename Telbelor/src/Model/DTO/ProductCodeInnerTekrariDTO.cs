/*
 * Carries one product row, with its id, group names, code and name, plus an integer Flag. The
 * properties are plain get/set wrappers with no validation, so the row only reflects what the
 * filling code put in.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class ProductCodeInnerTekrariDTO
    {
        #region Properties

        private Int32 _ProductId;
        public Int32 ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }

        private String _ProductMainGroupName;
        public String ProductMainGroupName
        {
            get { return _ProductMainGroupName; }
            set { _ProductMainGroupName = value; }
        }

        private String _ProductSubGroupName;
        public String ProductSubGroupName
        {
            get { return _ProductSubGroupName; }
            set { _ProductSubGroupName = value; }
        }

        private String _ProductCode;
        public String ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }

        private String _ProductName;
        public String ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }

        /// <summary>
        /// Flag is a bare Int32 with no defined set of values here. An unset row reads 0, so
        /// callers that test it must treat 0 as a possible default as well as a real value.
        /// </summary>
        private Int32 _Flag;
        public Int32 Flag
        {
            get { return _Flag; }
            set { _Flag = value; }
        }

        #endregion
    }
}
