/*
 * Wraps a single mobile string per row, with no format check.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class SmsListiFromTextFileDTO
    {
        private String _Mobile;
        public String Mobile { get { return _Mobile; } set { _Mobile = value; } }
    }
}
