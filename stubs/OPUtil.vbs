' Placeholder for Microsoft's OPUtil.vbs, not shipped here: on Windows the real script goes beside the tool.
