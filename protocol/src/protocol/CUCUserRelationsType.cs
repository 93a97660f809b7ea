/*
 * Parses a list of user relations: each ucUserRelation child is parsed into a CUCUserRelationType
 * and appended in order, while any other child name rejects the whole list with -1. The list
 * exists from construction and is returned by reference, so callers see entries that later Parsing
 * calls append.
 */
using System.Collections.Generic;

using System.Xml;

namespace protocol
{
    /******************************************************************************
     * Title			:	CUC_USER_RELATIONS_TYPE
     * Explain			:	유저 Relation 정보.
     *******************************************************************************/
    public class CUCUserRelationsType : CUCTypeElement
    {
        private List<CUCUserRelationType> m_ucUserRelationTypeList = new List<CUCUserRelationType>();
        
        public CUCUserRelationsType()
        {
        }
        public override long Parsing(XmlElement parseEl)
        {
            // Starts at 0 so that an element with no children returns 0; otherwise the method
            // returns the last relation's result, which by then cannot be -1.
            long   nResult = 0;

            base.Parsing(parseEl);

            XmlElement xeModel;
            CUCUserRelationType pUCUserRelationType;
            foreach (XmlNode xn in parseEl.ChildNodes)
            {
                // Each child is cast to XmlElement before its name is tested.
                xeModel = (XmlElement)xn;
                switch (xeModel.Name)
                {
                    case "ucUserRelation":
                        pUCUserRelationType = new CUCUserRelationType();
                        nResult = pUCUserRelationType.Parsing(xeModel);
                        if (nResult == -1)
                            return -1;
                        // Relations are appended to the existing list, so a second Parsing call
                        // adds to the first call's entries.
                        m_ucUserRelationTypeList.Add(pUCUserRelationType);
                        break;
                    default:
                        // Any unexpected child name fails the whole list, even after some
                        // relations were added.
                        return -1;
                }
            }
            return nResult;
        }

        /******************************************************
         * 유저 Relation리스트 타입을 얻는다. 
         ******************************************************/
        public List<CUCUserRelationType> GetUserRelationTypeList()
        {
            return this.m_ucUserRelationTypeList;
        }
    }
}
