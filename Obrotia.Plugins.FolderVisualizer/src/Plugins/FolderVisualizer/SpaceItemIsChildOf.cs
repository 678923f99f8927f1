/*
 * Holds one comparison target, set beforehand through SetParentSpaceItem or SetParentId, and tests
 * items against it: HasId by id, IsChildOf by path.
 */
using System;

namespace Obrotia.Plugins.FolderVisualizer
{    
    class SpaceItemIsChildOf
    {
        private SpaceItem parentSpaceItem;
        private long id;        

        public void SetParentSpaceItem(SpaceItem parentSpaceItem)
        {
            this.parentSpaceItem = parentSpaceItem;
        }
        public void SetParentId(long id)
        {
            this.id = id;
        }

        public bool HasId(SpaceItem spaceItem)
        {
            if (spaceItem.Id == id) return true; 
            
            return false;
        }
        public bool IsChildOf(SpaceItem spaceItem)
        {            
            // True for an item at any depth whose path contains the parent path plus a backslash:
            // parent C:\Data matches C:\Data\a.txt but not C:\DataX\b.txt. The parent item must be
            // set first.
            if (spaceItem.Path.Contains(parentSpaceItem.Path + @"\") && 
                spaceItem.Path.CompareTo(parentSpaceItem.Path) != 0)
            {                
                return true;
            }
            return false;
        }
    }
}
