' Placeholder for Microsoft's ROIScan.vbs, not shipped here: on Windows the real script goes beside the tool.
